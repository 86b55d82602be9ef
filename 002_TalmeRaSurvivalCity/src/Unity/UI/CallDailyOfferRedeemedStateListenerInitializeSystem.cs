/*
 * Replays the current redeemed flag to a daily-offer listener as soon as its listener component is
 * added, so a view registered late still learns the state. Initialize subscribes to additions on
 * the listener group, and TearDown unsubscribes. TearDown expects Initialize to have run, since
 * listenerGroup is null until then.
 */
using TalmeRa.SurvivalCity;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallDailyOfferRedeemedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDailyOfferRedeemedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.DailyOfferRedeemedStateListener);

            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= this.Execute;

            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = this.uIContext.GetEntityWithId(listener.dailyOfferRedeemedStateListener.targetEntityId);

            if (targetEntity != null)
            {
                // Only a set flag is replayed. A missing target or an unset flag sends no call,
                // and the view keeps whatever state it started with.
                if (targetEntity.isDailyOfferRedeemed)
                {
                    listener.dailyOfferRedeemedStateListener.listener.IsDailyOfferRedeemedChanged(true);
                }
            }
        }
    }
}
