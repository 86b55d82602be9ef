namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Command side of the daily offers: a bought offer becomes its slot's last claimed offer and
    /// its answer's bag a reward (the UI's DailyOfferFeature shows the offers, LoadPlayerFeature
    /// loads the last claimed ones).
    /// </summary>
    public class DailyOfferFeature : Feature
    {
        public DailyOfferFeature(CommandContext commandContext, CoreContext coreContext,
            ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory)
        {
            Add(new SetLastClaimedDailyOfferOnBuyDailyOfferSystem(commandContext, coreContext, lastClaimedDailyOfferFactory));
            Add(new BuyDailyOfferResponseSystem(commandContext));
        }
    }
}
