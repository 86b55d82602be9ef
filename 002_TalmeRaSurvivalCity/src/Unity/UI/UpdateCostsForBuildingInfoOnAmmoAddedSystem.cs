/*
 * Refreshes the required building costs when a core entity gains an ammo component, as long as the
 * UI context holds costs-for-building info. The required costs are always recomputed from the
 * stored initial costs and written back beside those unchanged initial costs.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using SVShared;

    public class UpdateCostsForBuildingInfoOnAmmoAddedSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;

        public UpdateCostsForBuildingInfoOnAmmoAddedSystem(CoreContext coreContext, UIContext uiContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(coreContext) {
            this.uiContext = uiContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.Ammo);

        protected override bool Filter(CoreEntity entity)
            => entity.hasAmmo && uiContext.hasCostsForBuildingInfo;

        protected override void Execute(List<CoreEntity> entities) {
            // When the initial costs ask for no ammo, the whole run is skipped, whatever the
            // triggering entities hold.
            if (uiContext.costsForBuildingInfo.initialCosts.resource.ammo == 0) {
                return;
            }
            // Every triggering entity repeats the same computation from the same initial costs, so
            // the end state equals a single pass. Starting from the stored initial costs means a
            // pass never builds on an earlier required value.
            foreach (var entity in entities) {
                var initialCosts = uiContext.costsForBuildingInfo.initialCosts;
                var requiredCosts = currenciesAndResourcesService.GetRequired(initialCosts);
                uiContext.costsForBuildingInfoEntity.ReplaceCostsForBuildingInfo(requiredCosts, initialCosts);
            }
        }
    }
}
