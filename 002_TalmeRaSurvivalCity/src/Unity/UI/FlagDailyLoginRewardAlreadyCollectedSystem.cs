/*
 * Marks every reward item before the window's current index as already collected and clears the
 * mark from the rest. It re-runs whenever that index is added or replaced.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FlagDailyLoginRewardAlreadyCollectedSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;

        private readonly IGroup<UIEntity> rewardIndexGroup;

        public FlagDailyLoginRewardAlreadyCollectedSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;

            rewardIndexGroup = this.uiContext.GetGroup(UIMatcher.DailyLoginRewardIndex);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardCurrentIndex);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasDailyLoginRewardCurrentIndex;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var currentIndex = entity.dailyLoginRewardCurrentIndex.value;
                foreach (var rewardEntity in rewardIndexGroup)
                {
                    var rewardIndex = rewardEntity.dailyLoginRewardIndex.value;
                    // Both outcomes are written, so moving the index back clears stale flags.
                    // Example: current index 2 flags items 0 and 1 and clears items 2 and up. With
                    // several triggering windows, the last one processed decides.
                    rewardEntity.isDailyLoginRewardAlreadyCollected = rewardIndex < currentIndex;
                }
            }
        }
    }
}
