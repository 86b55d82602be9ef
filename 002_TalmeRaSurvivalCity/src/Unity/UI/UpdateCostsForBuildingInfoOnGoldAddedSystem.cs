/*
 * Refreshes the required building costs when a core entity gains a gold component, as long as the
 * UI context holds costs-for-building info. The required costs are recomputed from the stored
 * initial costs and written back beside those unchanged initial costs.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using SVShared;

    public class UpdateCostsForBuildingInfoOnGoldAddedSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;

        public UpdateCostsForBuildingInfoOnGoldAddedSystem(CoreContext coreContext, UIContext uiContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(coreContext) {
            this.uiContext = uiContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.Gold);

        protected override bool Filter(CoreEntity entity)
            => entity.hasGold && uiContext.hasCostsForBuildingInfo;

        protected override void Execute(List<CoreEntity> entities) {
            // The gold amount in the initial costs is not checked, so any gold change while costs
            // info exists triggers a recompute. Repeated entities redo the identical computation
            // from the initial costs, giving the same end state as one pass.
            foreach (var entity in entities) {
                var initialCosts =
                    uiContext.costsForBuildingInfo.initialCosts;
                var requiredCosts =
                    currenciesAndResourcesService.GetRequired(
                        initialCosts);
                uiContext.costsForBuildingInfoEntity.
                    ReplaceCostsForBuildingInfo(requiredCosts, initialCosts);
            }
        }
    }
}
