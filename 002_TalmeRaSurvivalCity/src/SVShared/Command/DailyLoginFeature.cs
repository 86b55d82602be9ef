namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Command side of the daily login reward: a claim is recorded on the player; the reply is
    /// handled by ClaimDailyLoginRewardResponseFeature and the outstanding check by the core
    /// DailyLoginFeature.
    /// </summary>
    public class DailyLoginFeature : Feature
    {
        public DailyLoginFeature(CommandContext commandContext, CoreContext coreContext, IUtcTimeService utcTimeService)
        {
            Add(new RecordDailyLoginClaimOnClaimDailyLoginRewardSystem(commandContext, coreContext, utcTimeService));
        }
    }
}
