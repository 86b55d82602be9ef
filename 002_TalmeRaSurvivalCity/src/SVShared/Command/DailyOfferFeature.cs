namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Command side of the daily offers. Registers no systems: the first commit holds no system
    /// that handles BuyDailyOfferCommand or its response in the command context (the UI's
    /// DailyOfferFeature shows the offers, LoadPlayerFeature loads the last claimed ones).
    /// </summary>
    public class DailyOfferFeature : Feature
    {
        public DailyOfferFeature(CommandContext commandContext, CoreContext coreContext,
            ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory)
        {
        }
    }
}
