/*
 * Server response holding a single reward bag for a daily offer.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuyDailyOfferResponse : IServerResponse
    {
        public RewardBag bag;
    }
}
