/*
 * Pushes every change of the daily-offer unavailable flag to the listeners registered for the
 * changed entity's id. Removed flags are collected too. The flag is read at Execute time, so a
 * removal reaches listeners as false.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyDailyOfferUnavailableStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        public NotifyDailyOfferUnavailableStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyOfferUnavailable.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A fresh list per entity snapshots the index, so callbacks that change listener
                // components cannot disturb the loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithDailyOfferUnavailableStateListener(entity.id.value));
                foreach (var targetEntity in listeners)
                {
                    // An earlier callback may have stripped this listener's component.
                    if (targetEntity.hasDailyOfferUnavailableStateListener)
                    {
                        targetEntity.dailyOfferUnavailableStateListener.listener.IsDailyOfferUnavailableChanged(entity.isDailyOfferUnavailable);
                    }
                }
            }
        }
    }
}
