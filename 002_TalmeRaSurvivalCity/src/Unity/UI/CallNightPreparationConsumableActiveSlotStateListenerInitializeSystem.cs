/*
 * Primes each newly added active-slot listener with the coreEntityId stored on its target entity,
 * which it finds by targetEntityId in the state context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallNightPreparationConsumableActiveSlotStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;
        public CallNightPreparationConsumableActiveSlotStateListenerInitializeSystem( IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
		}
		
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.NightPreparationConsumableActiveSlotStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		
		public void TearDown()
		{
			// Unsubscribes and drops the group; calling this before Initialize would dereference
			// null.
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		
		private void Execute( IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            var state = uIContext.GetEntityWithId( listener.nightPreparationConsumableActiveSlotStateListener.targetEntityId);

            // Skips the call when the id matches no entity or the entity has no active slot, since
            // there is then no coreEntityId to pass.
            if( state != null && state.hasNightPreparationConsumableActiveSlot)
            {
                listener.nightPreparationConsumableActiveSlotStateListener.listener.NightPreparationConsumableActiveSlotChanged( state.nightPreparationConsumableActiveSlot.coreEntityId);
            }
		}
	}
}
