/*
 * On each tick, recomputes whether the player has an unclaimed daily login reward. It asks the UTC
 * time service whether the stored claim time falls on today and writes the result to the player
 * entity, which it reaches through the context's unique player accessor.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckDailyLoginCollectableTimeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IUtcTimeService utcTimeService;

        public CheckDailyLoginCollectableTimeSystem(CoreContext coreContext, IUtcTimeService utcTimeService) : base(
            coreContext)
        {
            this.coreContext = coreContext;
            this.utcTimeService = utcTimeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Runs only while a player exists, has a recorded claim time and has no reward
            // outstanding. Once the flag turns true it stays set until something else clears it.
            return entity.hasTick && coreContext.hasPlayer &&
                   coreContext.playerEntity.hasDailyLoginClaimedUtcSeconds &&
                   !coreContext.playerEntity.isOutstandingDailyLoginReward;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The tick entity itself is never read, so several ticks in one batch just recompute
            // the same flag.
            foreach (var entity in entities)
            {
                coreContext.playerEntity.isOutstandingDailyLoginReward =
                    !utcTimeService.IsToday(coreContext.playerEntity.dailyLoginClaimedUtcSeconds.value);
            }
        }
    }
}
