/*
 * Server response for a virtual good: granted currency, its template id, a subscription flag, a
 * reward id and the subscription window in UTC seconds.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class VirtualGoodResponse : IServerResponse
    {
        public CurrencyConfig currencyGranted;
        public TemplateId virtualGoodTemplateId;
        public bool isSubscription;
        public TemplateId rewardId;
        public long subscriptionStartUtcSeconds;
        public long subscriptionEndUtcSeconds;
    }
}
