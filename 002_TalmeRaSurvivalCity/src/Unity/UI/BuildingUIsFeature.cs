/*
 * Assembles the building UI systems into one Entitas feature and gives each sub-feature only the
 * contexts and services it uses. Sub-features run in the order they are added here. Building UI
 * creation comes first, followed by purchase, upgrade, costs, duration, rush and ruin handling.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using SVShared;

    public class BuildingUIsFeature : Feature {
        public BuildingUIsFeature(
            UIContext uiContext,
            ActionContext actionContext,
            CoreContext coreContext,
            MetaContext metaContext,
            CommandContext commandContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService,
            IStatCalculationService statCalculationService,
            IBuildingCostsFactory buildingCostsFactory) {
            // BuildingUIFeature is the only sub-feature here that gets the command context without
            // also getting a service.
            Add(new BuildingUIFeature(
                uiContext,
                metaContext,
                coreContext,
                commandContext)
            );
            Add(new PurchaseBuildingUIFeature(
                uiContext,
                actionContext,
                coreContext,
                metaContext,
                currenciesAndResourcesService)
            );
            Add(new UpgradeBuildingUIFeature(uiContext));
            // The stat calculation service goes to both the cost and the duration sub-features, so
            // survivor assignment can feed both the shown costs and the shown build time.
            Add(new CurrenciesAndResourcesFeature(
                uiContext, 
                coreContext,
                commandContext,
                metaContext,
                currenciesAndResourcesService,
                statCalculationService,
                buildingCostsFactory)
            );
            Add(new DurationFeature(
                uiContext,
                coreContext,
                metaContext,
                statCalculationService)
            );
            Add(new RushBuildingUIFeature(uiContext));
            Add(new DestroyRuinUIFeature(uiContext));
        }
    }
}
