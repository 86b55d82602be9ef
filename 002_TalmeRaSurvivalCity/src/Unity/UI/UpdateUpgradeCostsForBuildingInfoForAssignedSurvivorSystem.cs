/*
 * Recomputes the upgrade costs shown for a building when a UI entity gets survivor assignment info
 * while upgrade building info exists. It looks up the upgrade template's balance values in the
 * meta context and takes the base cost from them. It then passes that cost, the survivor id, both
 * contexts and both services to the building costs factory, which receives the UI context to
 * update.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using SVShared;

    public class UpdateUpgradeCostsForBuildingInfoForAssignedSurvivorSystem : ReactiveSystem<UIEntity> {
        private UIContext uiContext;
        private CoreContext coreContext;
        private MetaContext metaContext;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;
        private IStatCalculationService statCalculationService;
        private IBuildingCostsFactory buildingCostsFactory;

        public UpdateUpgradeCostsForBuildingInfoForAssignedSurvivorSystem(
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
            => entity.hasAssignedSurvivorInfo && uiContext.hasUpgradeBuildingInfo;

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                // The template id comes from the context-wide upgrade info, not from the
                // triggering entity. Only the survivor id is read from the entity.
                var templateId = uiContext.upgradeBuildingInfo.templateId;
                var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(templateId);
                // The cost is read from the same balance-values field the purchase system uses.
                // What separates upgrade from purchase here is only the template id taken from the
                // upgrade info.
                var costs = metaEntity.buildingBalanceValues.value.meta.cost;
                buildingCostsFactory.UpdateCostsForBuilding(
                    uiContext, 
                    coreContext,
                    costs, 
                    entity.assignedSurvivorInfo.survivorId, 
                    currenciesAndResourcesService, 
                    statCalculationService
                    );
                // The loop stops after the first collected entity. If several UI entities gain
                // survivor info in one run, only the first one's survivor shapes the upgrade
                // costs.
                break;
            }
        }
    }
}
