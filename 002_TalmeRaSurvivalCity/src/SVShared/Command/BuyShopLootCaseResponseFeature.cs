/*
 * Hosts the one system that turns a shop loot-case purchase response into a reward response.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuyShopLootCaseResponseFeature:Feature
    {
        public BuyShopLootCaseResponseFeature(CommandContext commandContext)
        {
            Add(new BuyShopLootCaseResponseSystem(commandContext));
        }
    }
}
