/*
 * Groups the systems that keep the displayed building costs current. Seven systems each watch one
 * core resource or currency and recompute the required costs from the stored initial costs. Three
 * systems watch assigned survivor info and rebuild the costs through the building costs factory
 * for purchase, upgrade or repair info. Which of those three runs depends on which info the UI
 * context holds. All ten share the same UI and core contexts and the same currencies and resources
 * service.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using SVShared;

    public class CurrenciesAndResourcesFeature : Feature {
        public CurrenciesAndResourcesFeature(
            UIContext uiContext,
            CoreContext coreContext,
            CommandContext commandContext,
            MetaContext metaContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService,
            IStatCalculationService statCalculationService,
            IBuildingCostsFactory buildingCostsFactory
        ) {
            // Each resource system acts only while the UI context has costs-for-building info, so
            // all seven stay idle when no such info is set, even as resources change.
            Add(new UpdateCostsForBuildingInfoOnAmmoAddedSystem(
                coreContext,
                uiContext,
                currenciesAndResourcesService));
            Add(new UpdateCostsForBuildingInfoOnFoodAddedSystem(
                coreContext,
                uiContext,
                currenciesAndResourcesService));
            Add(new UpdateCostsForBuildingInfoOnGoldAddedSystem(
                coreContext,
                uiContext,
                currenciesAndResourcesService));
            Add(new UpdateCostsForBuildingInfoOnMetalAddedSystem(
                coreContext,
                uiContext,
                currenciesAndResourcesService));
            Add(new UpdateCostsForBuildingInfoOnStoneAddedSystem(
                coreContext,
                uiContext,
                currenciesAndResourcesService));
            Add(new UpdateCostsForBuildingInfoOnWireAddedSystem(
                coreContext,
                uiContext,
                currenciesAndResourcesService));
            Add(new UpdateCostsForBuildingInfoOnWoodAddedSystem(
                coreContext,
                uiContext,
                currenciesAndResourcesService));

            // The three survivor systems share one trigger, assigned survivor info. Each runs only
            // while its own kind of building info is on the UI context and reads its template id
            // from that info, so several can run together when several infos exist.
            Add(new UpdateUpgradeCostsForBuildingInfoForAssignedSurvivorSystem(
                uiContext,
                coreContext,
                metaContext,
                currenciesAndResourcesService,
                statCalculationService,
                buildingCostsFactory));
            Add(new UpdatePurchaseCostsForBuildingInfoForAssignedSurvivorSystem(
                uiContext,
                coreContext,
                metaContext,
                currenciesAndResourcesService,
                statCalculationService,
                buildingCostsFactory));
            Add(new UpdateRepairCostsForBuildingInfoForAssignedSurvivorSystem(
                uiContext,
                coreContext,
                metaContext,
                currenciesAndResourcesService,
                statCalculationService,
                buildingCostsFactory));
        }
    }
}
