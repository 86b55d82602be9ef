/*
 * Server response returning an array of reward loot entries for a case.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuyShopLootCaseResponse : IServerResponse
    {
        public RewardLoot[] loots;
    }
}
