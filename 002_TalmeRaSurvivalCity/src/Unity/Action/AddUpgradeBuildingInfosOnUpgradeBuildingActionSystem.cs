/*
 * Turns an upgrade request for a building into UI state. For each request it finds the building
 * and reads the balance values of the template the building upgrades to. It then creates one UI
 * entity that carries costs, build duration and the upgrade's identity. The confirm and cancel
 * systems later read this entity through the context's upgrade-info accessors.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddUpgradeBuildingInfosOnUpgradeBuildingActionSystem : ReactiveSystem<ActionEntity> {
        private UIContext uiContext;
        private CoreContext coreContext;
        private MetaContext metaContext;
        private SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService;

        public AddUpgradeBuildingInfosOnUpgradeBuildingActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext,
        SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.UpgradeBuildingAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.hasUpgradeBuildingAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The action carries only the core entity id. The building's nextUpgrade supplies
                // the target template, and that template's balance entry defines the cost and
                // duration of the upgrade.
                var building = coreContext.GetEntityWithId(entity.upgradeBuildingAction.coreEntityId);
                var buildingBalance = metaContext.GetEntityWithBuildingBalanceValues(building.nextUpgrade.nextBuildingTemplateId);
                var costsToUpgrade = buildingBalance.buildingBalanceValues.value.meta.cost;
                // The info entity stores both the amount the service reports as required for this
                // cost and the full template cost.
                var costsToReduce = currenciesAndResourcesService.GetRequired(costsToUpgrade);
                // A duration of zero or less marks an instant build. For example, 0 seconds routes
                // the later confirm to the instant-upgrade system, and 60 seconds routes it to
                // survivor assignment.
                var isInstantBuilding = buildingBalance.buildingBalanceValues.value.meta
                   .buildDurationSeconds <= 0;
                var buildingDurationInSeconds = buildingBalance.buildingBalanceValues.value.meta.buildDurationSeconds;

                var buildingInfo = uiContext.CreateEntity();
                buildingInfo.AddCostsForBuildingInfo(costsToReduce, costsToUpgrade);
                // The same duration is passed as both values of the duration component, so the two
                // start out equal.
                buildingInfo.AddDurationForBuildingInfo(buildingDurationInSeconds, buildingDurationInSeconds);
                buildingInfo.AddUpgradeBuildingInfo(building.building.buildingId, building.nextUpgrade.nextBuildingTemplateId, isInstantBuilding);
            }
        }
    }
}
