/*
 * Clears the countdown from every daily login reward item when a core entity loses its
 * OutstandingDailyLoginReward flag and the context-wide outstanding flag is not set.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RemoveDailyLoginRewardTimeUntilCollectableOnDailyLoginCollectableTimeRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> timeUntilGroup;

        private readonly CoreContext coreContext;

        public RemoveDailyLoginRewardTimeUntilCollectableOnDailyLoginCollectableTimeRemovedSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            timeUntilGroup = uiContext.GetGroup(UIMatcher.DailyLoginRewardTimeUntilNextDay);
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Removed() collects the entity at the moment the flag goes, even though by Execute it
            // no longer carries it.
            return context.CreateCollector(CoreMatcher.OutstandingDailyLoginReward.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The check reads the core context's unique flag, not the collected entity.
            return !coreContext.isOutstandingDailyLoginReward;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Iterates a snapshot because removing the component drops each entity from the
                // group. After the first collected entity the group is empty, so further passes do
                // nothing.
                foreach (var group in timeUntilGroup.GetEntities())
                {
                    group.RemoveDailyLoginRewardTimeUntilNextDay();
                }
            }
        }
    }
}
