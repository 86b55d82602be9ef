/*
 * Recomputes the window's current reward index when a core entity gains or loses the
 * OutstandingDailyLoginReward flag. It uses the same wrap-around formula as the rewarded-count
 * system, so both produce the same index.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateDailyLoginCurrentIndexOnAddedOrRemovedOutstandingRewardSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        private readonly IGroup<UIEntity> dailyLoginRewardIndexGroup;

        public UpdateDailyLoginCurrentIndexOnAddedOrRemovedOutstandingRewardSystem(
            CoreContext coreContext,
            UIContext uiContext) : base(coreContext)
        {
            this.uiContext = uiContext;
            dailyLoginRewardIndexGroup = uiContext.GetGroup(UIMatcher.DailyLoginRewardIndex);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AddedOrRemoved reacts in both directions, but Filter still requires the entity to
            // carry a rewarded count.
            return context.CreateCollector(CoreMatcher.OutstandingDailyLoginReward.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDailyLoginNumberOfTimesRewarded && uiContext.isDailyLoginRewardWindow;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var numberOfTimesRewarded = entity.dailyLoginNumberOfTimesRewarded.value;
                var numberOfRewardsTotal = dailyLoginRewardIndexGroup.GetEntities().Length;
                // Example: 14 rewards taken over 7 items gives index 0, so the cycle restarts at
                // the first item. The group must hold at least one item for the modulo.
                var currentIndex = numberOfTimesRewarded % numberOfRewardsTotal;

                // Replacing the index re-triggers the three flag systems that collect on
                // DailyLoginRewardCurrentIndex.
                uiContext.dailyLoginRewardWindowEntity.ReplaceDailyLoginRewardCurrentIndex(currentIndex);
            }
        }
    }
}
