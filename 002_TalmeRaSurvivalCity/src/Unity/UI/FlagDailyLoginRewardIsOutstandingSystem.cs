/*
 * Moves the outstanding marker to the reward item at the window's current index. All items flagged
 * outstanding are cleared first, then the item at the index takes the player's outstanding reward
 * flag.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FlagDailyLoginRewardIsOutstandingSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;

        private readonly CoreContext coreContext;

        private readonly IGroup<UIEntity> outstandingGroup;

        public FlagDailyLoginRewardIsOutstandingSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;

            outstandingGroup = uiContext.GetGroup(UIMatcher.DailyLoginRewardIsOutstanding);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardCurrentIndex);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasDailyLoginRewardCurrentIndex && coreContext.hasPlayer;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // GetEntities returns a snapshot. That is needed because clearing the flag removes
                // entities from the group being iterated; clearing first keeps at most one item
                // marked.
                foreach (var group in outstandingGroup.GetEntities())
                {
                    group.isDailyLoginRewardIsOutstanding = false;
                }

                var currentIndex = entity.dailyLoginRewardCurrentIndex.value;
                var uiEntity = uiContext.GetEntityWithDailyLoginRewardIndex(currentIndex);
                // Uses the primary index lookup by reward index, so an item with that index must
                // exist. The value copied is the player's flag, so when no reward is outstanding,
                // nothing stays marked.
                uiEntity.isDailyLoginRewardIsOutstanding = coreContext.playerEntity.isOutstandingDailyLoginReward;
            }
        }
    }
}
