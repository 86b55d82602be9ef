/*
 * Forwards the MaxWire value of core entities to UI listener entities, which name the core entity
 * they follow by id. One reactive system reacts when MaxWire is added to or removed from an entity
 * with an id. It looks up listeners registered under that id and calls MaxWireChanged with the
 * amount or MaxWireRemoved. A second system subscribes to the listener group in Initialize and
 * sends the current amount to each listener added after that. A composite registers both systems
 * together.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Members are added in this order, which is also the order in which Initialize and TearDown
	/// reach them.
	/// </summary>
	public class MaxWireStateListenerSystems : Systems
	{
		public MaxWireStateListenerSystems(CoreContext coreContext, UIContext uiContext)
		{
			Add(new NotifyMaxWireStateListenerOnChangeSystem(coreContext, uiContext));
			Add(new CallMaxWireStateListenerInitializeSystem(uiContext, coreContext));
		}
	}

	public class NotifyMaxWireStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{

		private UIContext uiContext;

		/// <summary>
		/// This reused buffer holds a copy of each lookup result, so the notification loop iterates
		/// a snapshot rather than the live lookup.
		/// </summary>
		System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyMaxWireStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.MaxWire.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Only entities with an id can be matched to listeners, because the lookup takes
			// id.value.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The current state decides which call is made. Suppose MaxWire with amount 12 was
				// added to entity 3: listeners of 3 get MaxWireChanged(12). Had it been removed
				// again before this run, they would get MaxWireRemoved instead.
				if (entity.hasMaxWire)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMaxWireStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						// A listener's component may have been removed by a callback earlier in
						// this loop, so it is checked again before use.
						if (listener.hasMaxWireStateListener)
						{
							listener.maxWireStateListener.listener.MaxWireChanged(entity.maxWire.amount);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMaxWireStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasMaxWireStateListener)
						{
							listener.maxWireStateListener.listener.MaxWireRemoved();
						}
					}
				}
			}
		}
	}

	public class CallMaxWireStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{

		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;

		IContext<UIEntity> uiContext;

		public CallMaxWireStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.MaxWireStateListener);
			// Subscribing here means listeners added from now on are primed with the current
			// amount. Ones already present at this point are not primed.
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			// Unsubscribing requires the group set in Initialize; calling TearDown first would
			// dereference null.
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.maxWireStateListener.targetEntityId);
			// When the target entity is absent or has no MaxWire, the listener receives nothing.
			if (entity != null && entity.hasMaxWire)
			{
				listener.maxWireStateListener.listener.MaxWireChanged(entity.maxWire.amount);
			}
		}
	}
}
