/*
 * Recomputes the purchase costs shown for a building when a UI entity gets survivor assignment
 * info while purchase building info exists. It looks up the template's balance values in the meta
 * context and takes the base cost from them. It then hands that cost, the survivor id, both
 * contexts and both services to the building costs factory. The factory receives the UI context to
 * update.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using SVShared;

    public class UpdatePurchaseCostsForBuildingInfoForAssignedSurvivorSystem : ReactiveSystem<UIEntity> {
        private UIContext uiContext;
        private CoreContext coreContext;
        private MetaContext metaContext;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;
        private IStatCalculationService statCalculationService;
        private IBuildingCostsFactory buildingCostsFactory;

        public UpdatePurchaseCostsForBuildingInfoForAssignedSurvivorSystem(
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService,
            IStatCalculationService statCalculationService,
            IBuildingCostsFactory buildingCostsFactory
        ) : base(uiContext) {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
            this.statCalculationService = statCalculationService;
            this.buildingCostsFactory = buildingCostsFactory;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
            => context.CreateCollector(UIMatcher.AssignedSurvivorInfo);

        protected override bool Filter(UIEntity entity)
            => entity.hasAssignedSurvivorInfo && uiContext.hasPurchaseBuildingInfo;

        /// <summary>
        /// The template id comes from the context-wide purchase info, not from the triggering
        /// entity. Only the survivor id is taken from the entity itself.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                var templateId = uiContext.purchaseBuildingInfo.templateId;
                var metaEntity = metaContext
                    .GetEntityWithBuildingBalanceValues(templateId);
                // The base cost is read from the template's balance values, the same field the
                // upgrade system reads, keyed here by the purchase template id.
                var costs = metaEntity.buildingBalanceValues.value.meta.cost;
                buildingCostsFactory.UpdateCostsForBuilding(
                    uiContext,
                    coreContext,
                    costs,
                    entity.assignedSurvivorInfo.survivorId,
                    currenciesAndResourcesService,
                    statCalculationService);
                // The loop stops after the first collected entity. If several UI entities gain
                // survivor info in one run, only the first one's survivor shapes the costs.
                break;
            }
        }
    }
}
