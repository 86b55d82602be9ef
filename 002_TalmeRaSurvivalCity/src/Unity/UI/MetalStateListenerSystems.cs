/*
 * Mirrors the Metal value of core entities into UI listener entities that target them by id. A
 * reactive system runs when Metal is added to or removed from a core entity with an id. It finds
 * the listeners indexed under that id and calls MetalChanged with the amount or MetalRemoved. An
 * initialize system subscribes to the listener group and gives each listener added afterward the
 * current Metal amount of its target. A composite wires both systems.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Adding the systems here fixes the order in which Initialize and TearDown reach them.
	/// </summary>
	public class MetalStateListenerSystems : Systems
	{
		public MetalStateListenerSystems(CoreContext coreContext, UIContext uiContext)
		{
			Add(new NotifyMetalStateListenerOnChangeSystem(coreContext, uiContext));
			Add(new CallMetalStateListenerInitializeSystem(uiContext, coreContext));
		}
	}

	public class NotifyMetalStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{

		private UIContext uiContext;

		/// <summary>
		/// This shared buffer is cleared and refilled for every core entity. Iterating a copy keeps
		/// the loop stable if a callback adds or removes listener components.
		/// </summary>
		System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyMetalStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Metal.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Listener lookup needs id.value, so entities without an id are skipped.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The entity's current Metal state picks the call. For example, entity 5 holding
				// Metal amount 80 yields MetalChanged(80) for its listeners. If Metal was removed
				// after being collected, the listeners get MetalRemoved.
				if (entity.hasMetal)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMetalStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						// A callback earlier in this loop may have removed this listener's
						// component.
						if (listener.hasMetalStateListener)
						{
							listener.metalStateListener.listener.MetalChanged(entity.metal.amount);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMetalStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasMetalStateListener)
						{
							listener.metalStateListener.listener.MetalRemoved();
						}
					}
				}
			}
		}
	}

	public class CallMetalStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;

		IContext<UIEntity> uiContext;

		public CallMetalStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.MetalStateListener);
			// Listeners added after this point get the current value at once. Those that existed
			// before get none.
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			// TearDown depends on Initialize having assigned listenerGroup.
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.metalStateListener.targetEntityId);
			// No call is made for a missing target or one without Metal.
			if (entity != null && entity.hasMetal)
			{
				listener.metalStateListener.listener.MetalChanged(entity.metal.amount);
			}
		}
	}
}
