/*
 * Seeds the window's current reward index when a UI entity gains the daily login window flag. The
 * index is the player's rewarded count wrapped over the reward item entities; the core-change
 * systems later replace this value.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateDailyLoginRewardCurrentIndexOnWindowOpenSystem : ReactiveSystem<UIEntity>
    {
        private readonly CoreContext coreContext;

        private readonly IGroup<UIEntity> dailyLoginRewardIndexGroup;

        public CreateDailyLoginRewardCurrentIndexOnWindowOpenSystem(
            UIContext uiContext,
            CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
            dailyLoginRewardIndexGroup = uiContext.GetGroup(UIMatcher.DailyLoginRewardIndex);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardWindow);
        }

        protected override bool Filter(UIEntity entity)
        {
            // A player with a rewarded count is required. Without one, the window gets no index
            // and the flag systems keyed on that index stay idle.
            return entity.isDailyLoginRewardWindow && coreContext.hasPlayer && coreContext.playerEntity.hasDailyLoginNumberOfTimesRewarded;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var coreEntity = coreContext.playerEntity;
                var numberOfTimesRewarded = coreEntity.dailyLoginNumberOfTimesRewarded.value;
                var numberOfRewardsTotal = dailyLoginRewardIndexGroup.GetEntities().Length;
                // Example: 3 rewards taken with 7 items gives index 3.
                var currentIndex = numberOfTimesRewarded % numberOfRewardsTotal;

                // This uses Add rather than Replace, so it relies on the window entity not already
                // carrying an index; a second add on one entity throws in Entitas.
                entity.AddDailyLoginRewardCurrentIndex(currentIndex);
            }
        }
    }
}
