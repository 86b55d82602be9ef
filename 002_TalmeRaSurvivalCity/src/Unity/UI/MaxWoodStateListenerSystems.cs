/*
 * Sends changes in the MaxWood value of core entities to the UI listener entities that target them
 * by id. The reactive system collects core entities with an id whose MaxWood was added or removed.
 * Through the id-keyed listener lookup, it calls MaxWoodChanged with the amount or MaxWoodRemoved.
 * The initialize system subscribes to the listener group, so a listener created after startup is
 * immediately handed its target's current amount. A composite adds both systems.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Both systems are added in this order, and Initialize and TearDown are forwarded to them in
	/// the same order.
	/// </summary>
	public class MaxWoodStateListenerSystems : Systems
	{
		public MaxWoodStateListenerSystems(CoreContext coreContext, UIContext uiContext)
		{
			Add(new NotifyMaxWoodStateListenerOnChangeSystem(coreContext, uiContext));
			Add(new CallMaxWoodStateListenerInitializeSystem(uiContext, coreContext));
		}
	}

	public class NotifyMaxWoodStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{

		private UIContext uiContext;

		/// <summary>
		/// Each lookup result is copied into this list, which is cleared and reused between
		/// entities, so the loop walks a fixed snapshot while callbacks run.
		/// </summary>
		System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyMaxWoodStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.MaxWood.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Entities lacking an id are filtered out, because id.value is the key for finding
			// listeners.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The check uses the entity's state at execution time, not at collection time. An
				// entity whose MaxWood was added and then removed within one frame reports
				// MaxWoodRemoved. One holding amount 30 reports MaxWoodChanged(30).
				if (entity.hasMaxWood)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMaxWoodStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						// This re-checks the listener, because an earlier callback in the same
						// loop can strip its component.
						if (listener.hasMaxWoodStateListener)
						{
							listener.maxWoodStateListener.listener.MaxWoodChanged(entity.maxWood.amount);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMaxWoodStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasMaxWoodStateListener)
						{
							listener.maxWoodStateListener.listener.MaxWoodRemoved();
						}
					}
				}
			}
		}
	}

	public class CallMaxWoodStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;

		IContext<UIEntity> uiContext;

		public CallMaxWoodStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.MaxWoodStateListener);
			// Only listeners that join the group after this subscription receive an initial value.
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			// This must follow Initialize, since listenerGroup is only assigned there.
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.maxWoodStateListener.targetEntityId);
			// Nothing is sent when the target cannot be found or lacks MaxWood.
			if (entity != null && entity.hasMaxWood)
			{
				listener.maxWoodStateListener.listener.MaxWoodChanged(entity.maxWood.amount);
			}
		}
	}
}
