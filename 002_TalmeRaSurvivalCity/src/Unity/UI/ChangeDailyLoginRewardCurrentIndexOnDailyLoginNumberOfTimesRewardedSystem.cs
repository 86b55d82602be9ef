/*
 * Keeps the daily login window's current reward index in step with the player's reward count. When
 * a core entity gets or replaces its DailyLoginNumberOfTimesRewarded value while the window flag
 * is set, the index is recomputed and written onto the window entity.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ChangeDailyLoginRewardCurrentIndexOnDailyLoginNumberOfTimesRewardedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        private readonly IGroup<UIEntity> dailyLoginRewardIndexGroup;

        public ChangeDailyLoginRewardCurrentIndexOnDailyLoginNumberOfTimesRewardedSystem(
            CoreContext coreContext,
            UIContext uiContext) : base(coreContext)
        {
            this.uiContext = uiContext;
            dailyLoginRewardIndexGroup = uiContext.GetGroup(UIMatcher.DailyLoginRewardIndex);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.DailyLoginNumberOfTimesRewarded);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The window check matters because Execute writes to the window entity, and that
            // entity exists only while the unique window flag is set.
            return entity.hasDailyLoginNumberOfTimesRewarded && uiContext.isDailyLoginRewardWindow;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var numberOfTimesRewarded = entity.dailyLoginNumberOfTimesRewarded.value;
                var numberOfRewardsTotal = dailyLoginRewardIndexGroup.GetEntities().Length;
                // The count wraps over the number of reward item entities: for example, 9 rewards
                // taken with 7 items gives index 2. At least one item entity must exist, because
                // the modulo divides by that count.
                var currentIndex = numberOfTimesRewarded % numberOfRewardsTotal;

                uiContext.dailyLoginRewardWindowEntity.ReplaceDailyLoginRewardCurrentIndex(currentIndex);
            }
        }
    }
}
