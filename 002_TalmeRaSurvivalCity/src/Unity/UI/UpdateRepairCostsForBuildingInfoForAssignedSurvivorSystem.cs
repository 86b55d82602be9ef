/*
 * Recomputes the repair costs shown for a building when a UI entity gets survivor assignment info
 * while repair building info exists. It finds the template's meta entity, reads the repair costs
 * from it, and hands them with the survivor id, both contexts and both services to the building
 * costs factory. The factory receives the UI context to update.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using SVShared;

    public class UpdateRepairCostsForBuildingInfoForAssignedSurvivorSystem : ReactiveSystem<UIEntity> {
        private UIContext uiContext;
        private CoreContext coreContext;
        private MetaContext metaContext;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;
        private IStatCalculationService statCalculationService;
        private IBuildingCostsFactory buildingCostsFactory;

        public UpdateRepairCostsForBuildingInfoForAssignedSurvivorSystem(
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
            => entity.hasAssignedSurvivorInfo && uiContext.hasRepairBuildingInfo;

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                // The template id comes from the context-wide repair info, not from the triggering
                // entity. Only the survivor id is taken from the entity.
                var templateId = uiContext.repairBuildingInfo.buildingTemplateId;
                var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(templateId);
                // Repair costs come from the meta entity's repairable component, not from the
                // balance-values cost. The entity found by balance values must therefore also
                // carry a repairable component.
                var costs = metaEntity.repairable.value.repairCosts;
                buildingCostsFactory.UpdateCostsForBuilding(
                    uiContext, 
                    coreContext,
                    costs, 
                    entity.assignedSurvivorInfo.survivorId, 
                    currenciesAndResourcesService, 
                    statCalculationService
                    );
                // The loop stops after the first collected entity. If several UI entities gain
                // survivor info in one run, only the first one's survivor shapes the repair costs.
                break;
            }
        }
    }
}
