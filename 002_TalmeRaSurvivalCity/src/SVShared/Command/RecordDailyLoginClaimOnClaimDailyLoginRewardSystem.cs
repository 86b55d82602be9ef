using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Records a claim of the daily login reward on the player: claimed now, rewarded once more and
    /// no longer outstanding, so it cannot be claimed again until the next day.
    /// </summary>
    public class RecordDailyLoginClaimOnClaimDailyLoginRewardSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IUtcTimeService utcTimeService;

        public RecordDailyLoginClaimOnClaimDailyLoginRewardSystem(CommandContext commandContext, CoreContext coreContext, IUtcTimeService utcTimeService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.utcTimeService = utcTimeService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ClaimDailyLoginRewardCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isClaimDailyLoginRewardCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerEntity = coreContext.playerEntity;
                playerEntity.ReplaceDailyLoginClaimedUtcSeconds(utcTimeService.NowInSeconds);
                playerEntity.ReplaceDailyLoginNumberOfTimesRewarded(playerEntity.dailyLoginNumberOfTimesRewarded.value + 1);
                playerEntity.isOutstandingDailyLoginReward = false;
            }
        }
    }
}
