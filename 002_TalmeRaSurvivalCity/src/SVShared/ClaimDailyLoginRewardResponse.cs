/*
 * Server response for a daily login claim: template id, loot table or bag type, the reward bag and
 * the claim time in UTC seconds.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class ClaimDailyLoginRewardResponse : IServerResponse
    {
        public TemplateId templateId;
        public LootTableOrBagType type;
        public RewardBag reward;
        public long claimUtcSeconds;
    }
}
