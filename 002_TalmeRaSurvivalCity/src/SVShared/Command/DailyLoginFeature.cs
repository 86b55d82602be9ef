namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Command side of the daily login reward. Registers no systems: the first commit holds no
    /// system that handles ClaimDailyLoginRewardCommand in the command context; the reply is
    /// handled by ClaimDailyLoginRewardResponseFeature and the outstanding check by the core
    /// DailyLoginFeature.
    /// </summary>
    public class DailyLoginFeature : Feature
    {
        public DailyLoginFeature(CommandContext commandContext, CoreContext coreContext, IUtcTimeService utcTimeService)
        {
        }
    }
}
