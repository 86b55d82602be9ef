/*
 * Replays the unavailable flag to daily-offer listeners at the moment their listener component is
 * added, so views created after the flag was set still show it. Subscription happens in Initialize
 * and is undone in TearDown, which relies on listenerGroup having been set by Initialize.
 */
using TalmeRa.SurvivalCity;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallDailyOfferUnavailableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDailyOfferUnavailableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.DailyOfferUnavailableStateListener);

            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= this.Execute;

            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = this.uIContext.GetEntityWithId(listener.dailyOfferUnavailableStateListener.targetEntityId);

            if (targetEntity != null)
            {
                // Only true is ever sent here. An unset flag, or a target id with no entity,
                // leaves the listener uncalled.
                if (targetEntity.isDailyOfferUnavailable)
                {
                    listener.dailyOfferUnavailableStateListener.listener.IsDailyOfferUnavailableChanged(true);
                }
            }
        }
    }
}
