/*
 * Forwards a core entity's InputCollider shape and tolerance to the UI listeners registered under
 * its id. After each add or remove, the reactive system checks whether the component is still
 * there. If it is, listeners get the current shape and tolerance; if not, they get a removal call.
 * The second system, hooked to the listener group from Initialize until TearDown, sends a listener
 * added later its target's collider, if the target has one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyInputColliderStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		/// <summary>
		/// One list is reused for every entity and cleared before each lookup, so the lookup fills
		/// it afresh without a new allocation for each entity.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		public NotifyInputColliderStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.InputCollider.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Presence is read when Execute runs, not when the event fired. A collider that is
				// added and then removed in the same batch leaves the entity without one, so
				// listeners get only InputColliderRemoved.
				if (entity.hasInputCollider)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithInputColliderStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						// Checked again because an earlier callback in this loop could have taken
						// this listener's component away.
						if (listener.hasInputColliderStateListener)
							listener.inputColliderStateListener.listener.InputColliderChanged(entity.inputCollider.inputShape, entity.inputCollider.tolerance);
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithInputColliderStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasInputColliderStateListener)
							listener.inputColliderStateListener.listener.InputColliderRemoved();
					}
				}
			}
		}
	}

	public class CallInputColliderStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallInputColliderStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.InputColliderStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.inputColliderStateListener.targetEntityId);
			// A listener whose target is missing, or has no collider, gets no initial call.
			if (entity != null && entity.hasInputCollider)
				listener.inputColliderStateListener.listener.InputColliderChanged(entity.inputCollider.inputShape, entity.inputCollider.tolerance);
		}
	}
}
