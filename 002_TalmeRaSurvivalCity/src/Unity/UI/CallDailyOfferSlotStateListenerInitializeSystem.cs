/*
 * Gives each newly registered daily-offer slot listener the slot number its target entity already
 * holds, so it need not wait for the next change. Listener entities come from uiContext2, and the
 * target is looked up by id in uIContext. TearDown removes the handler and expects Initialize to
 * have run first.
 */
using TalmeRa.SurvivalCity;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallDailyOfferSlotStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDailyOfferSlotStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.DailyOfferSlotStateListener);

            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= this.Execute;

            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = this.uIContext.GetEntityWithId(listener.dailyOfferSlotStateListener.targetEntityId);

            if (targetEntity != null)
            {
				// A target without a slot, or an id that matches no entity, produces no call. The
				// removed case is reported only by the change system.
				if (targetEntity.hasDailyOfferSlot)
                {

					listener.dailyOfferSlotStateListener.listener.DailyOfferSlotChanged(targetEntity.dailyOfferSlot.slotNumber);
                    
                }
            }
        }
    }
}
