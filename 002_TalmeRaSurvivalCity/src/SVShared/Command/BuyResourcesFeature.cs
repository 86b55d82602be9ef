/*
 * Runs BuyResourcesSystem, which subtracts each buy command's currency cost and adds its income
 * through the shared currencies-and-resources service.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuyResourcesFeature:Feature
    {
        public BuyResourcesFeature(CommandContext commandContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            this.Add(new BuyResourcesSystem(commandContext,currenciesAndResourcesService));
        }
    }
}
