/*
 * Reacts to the outstanding daily login reward flag being set or cleared in the core context and
 * forwards the new value to every UI listener of that flag. Each collected entity triggers a fresh
 * pass over the listener group, so a batch holding several changes notifies each listener several
 * times.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyOutstandingDailyLoginRewardUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyOutstandingDailyLoginRewardUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.OutstandingDailyLoginReward.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Accepts every entity, so one that just lost the flag still reaches Execute and
            // yields false.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var listeners = uiContext.GetGroup(UIMatcher.OutstandingDailyLoginRewardUniqueStateListener).GetEntities();
                foreach (var listener in listeners)
                {
                    if (listener.hasOutstandingDailyLoginRewardUniqueStateListener)
                        listener.outstandingDailyLoginRewardUniqueStateListener.listener.IsOutstandingDailyLoginRewardChanged(e.isOutstandingDailyLoginReward);
                }
            }
        }
    }
}
