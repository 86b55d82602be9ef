/*
 * Sends each UI entity that joins the ConsumableEquippedInSlotStateListener group the current
 * ConsumableEquippedInSlot value of its target core entity, so the view starts in sync before any
 * change notification arrives. Initialize subscribes to the group and TearDown unsubscribes, and
 * TearDown must follow Initialize because it uses the group field.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallConsumableEquippedInSlotStateListenerInitializeSystem:IInitializeSystem,ITearDownSystem,ISystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		public CallConsumableEquippedInSlotStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.ConsumableEquippedInSlotStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId (listener.consumableEquippedInSlotStateListener.targetEntityId);
			// If the target id is unknown or the target has no component, the view gets no initial
			// value.
			if (entity != null && entity.hasConsumableEquippedInSlot) {
				listener.consumableEquippedInSlotStateListener.listener.ConsumableEquippedInSlotChanged (entity.consumableEquippedInSlot.value);
			}
		}
	}
}
