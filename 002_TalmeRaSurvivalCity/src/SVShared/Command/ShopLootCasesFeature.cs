/*
 * Wraps the single system that charges the player when a shop loot case is bought.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ShopLootCasesFeature : Feature {

        public ShopLootCasesFeature(CommandContext commandContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) {
            Add(new BuyShopLootCaseSystem(commandContext, metaContext, currenciesAndResourcesService));
        }
    }
}
