/*
 * Sets the not-collectable mark on every reward item by comparing its index with the window's
 * current index. Later items are always marked and earlier ones are cleared. The current item is
 * left collectable only while it is marked outstanding.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FlagDailyLoginRewardNotCollectableSystem : ReactiveSystem<UIEntity>
    {
        private readonly IGroup<UIEntity> rewardIndexGroup;

        public FlagDailyLoginRewardNotCollectableSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            rewardIndexGroup = uiContext.GetGroup(UIMatcher.DailyLoginRewardIndex);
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
                // Every item is visited on each trigger, so flags from an earlier index never
                // linger.
                foreach (var rewardEntity in rewardIndexGroup)
                {
                    var rewardIndex = rewardEntity.dailyLoginRewardIndex.value;
                    if (rewardIndex > currentIndex)
                    {
                        rewardEntity.isDailyLoginRewardNotCollectable = true;
                    }
                    else if (rewardIndex == currentIndex)
                    {
                        // Reads the outstanding flag set by the outstanding system, which is
                        // registered before this one. Example with current index 3: items 4 and up
                        // are marked, 0 to 2 are cleared, and item 3 is marked unless it is
                        // outstanding.
                        rewardEntity.isDailyLoginRewardNotCollectable = !rewardEntity.isDailyLoginRewardIsOutstanding;
                    }                    
                    else
                    {
                        rewardEntity.isDailyLoginRewardNotCollectable = false;
                    }
                }
            }
        }
    }
}
