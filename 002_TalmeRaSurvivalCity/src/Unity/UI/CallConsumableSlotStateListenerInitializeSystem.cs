/*
 * Pushes the current ConsumableSlot value to a UI listener entity the moment it enters the
 * ConsumableSlotStateListener group. The value is read from the core entity named by the
 * listener's targetEntityId.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallConsumableSlotStateListenerInitializeSystem:IInitializeSystem,ITearDownSystem,ISystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		public CallConsumableSlotStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			// Only entities added after this subscription are handled, so ones already in the
			// group get no initial call.
			listenerGroup = uiContext2.GetGroup (UIMatcher.ConsumableSlotStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId (listener.consumableSlotStateListener.targetEntityId);
			if (entity != null && entity.hasConsumableSlot) {
				listener.consumableSlotStateListener.listener.ConsumableSlotChanged (entity.consumableSlot.value);
			}
		}
	}
}
