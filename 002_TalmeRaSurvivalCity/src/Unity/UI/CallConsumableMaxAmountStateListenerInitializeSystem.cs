/*
 * Gives a newly added ConsumableMaxAmountStateListener its target's current ConsumableMaxAmount,
 * found in the core context by targetEntityId, at the moment the listener entity enters the group.
 * Listeners already in the group when Initialize subscribes get no call, because the group event
 * fires only for later additions.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallConsumableMaxAmountStateListenerInitializeSystem:IInitializeSystem,ITearDownSystem,ISystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		public CallConsumableMaxAmountStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.ConsumableMaxAmountStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId (listener.consumableMaxAmountStateListener.targetEntityId);
			// The call is skipped when the id is unknown or the component is absent.
			if (entity != null && entity.hasConsumableMaxAmount) {
				listener.consumableMaxAmountStateListener.listener.ConsumableMaxAmountChanged (entity.consumableMaxAmount.value);
			}
		}
	}
}
