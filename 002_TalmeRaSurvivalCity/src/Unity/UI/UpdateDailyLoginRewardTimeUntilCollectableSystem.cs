/*
 * On every tick, refreshes the seconds left until the next day on the reward item at the window's
 * current index. This runs only while the window is open with an index, no reward is outstanding,
 * and a claimed time is recorded.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateDailyLoginRewardTimeUntilCollectableSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        private readonly UIContext uiContext;

        private readonly IUtcTimeService utcTimeService;

        public UpdateDailyLoginRewardTimeUntilCollectableSystem(
            CoreContext coreContext,
            UIContext uiContext,
            IUtcTimeService utcTimeService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.utcTimeService = utcTimeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Tick entities are collected on each add or replace, so this runs once per tick
            // update.
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Conditions are ordered so the window entity is read only after the window flag
            // confirms that it exists.
            return entity.hasTick &&
                uiContext.isDailyLoginRewardWindow &&
                uiContext.dailyLoginRewardWindowEntity.hasDailyLoginRewardCurrentIndex &&
                !coreContext.isOutstandingDailyLoginReward &&
                coreContext.hasDailyLoginClaimedUtcSeconds;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var coreEntity in entities)
            {
                var currentIndex = uiContext.dailyLoginRewardWindowEntity.dailyLoginRewardCurrentIndex.value;
                var uiEntity = uiContext.GetEntityWithDailyLoginRewardIndex(currentIndex);
                // The value comes from the current UTC time alone. The claimed seconds are checked
                // for presence but not used in the calculation.
                uiEntity.ReplaceDailyLoginRewardTimeUntilNextDay(utcTimeService.SecondsLeftUntilNextDay(utcTimeService.NowInSeconds));
            }
        }
    }
}
