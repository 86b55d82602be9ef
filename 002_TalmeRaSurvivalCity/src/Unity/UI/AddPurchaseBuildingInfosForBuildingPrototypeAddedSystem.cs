/*
 * Turns each new building prototype on the core side into a UI purchase info entity that carries
 * costs, build duration and an instant flag. The prototype's template id is looked up in the meta
 * context for its balance values. The cost is also passed through the currencies and resources
 * service, and three components are added to one freshly created UI entity.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AddPurchaseBuildingInfosForBuildingPrototypeAddedSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        MetaContext metaContext;
        ICurrenciesAndResourcesService currenciesAndResourcesService;

        public AddPurchaseBuildingInfosForBuildingPrototypeAddedSystem(CoreContext coreContext, UIContext uiContext,
            MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(coreContext)
        {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.BuildingPrototype);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasBuildingPrototype;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The balance entity is used without a null check, so every prototype's template
                // id must have balance values in the meta context.
                var buildingEntity = metaContext.GetEntityWithBuildingBalanceValues(entity.buildingPrototype.buildingTemplateId);

                var duration = buildingEntity.buildingBalanceValues.value.meta.buildDurationSeconds;
                // Zero or negative durations count as instant: 0 seconds gives true, and 30
                // seconds gives false.
                var isInstant = duration <= 0;

                var costs = buildingEntity.buildingBalanceValues.value.meta.cost;
                var requiredCosts = currenciesAndResourcesService.GetRequired(costs);

                var infoEntity = uiContext.CreateEntity();
                infoEntity.AddCostsForBuildingInfo(requiredCosts, costs);
                // The first value is the balance duration and the second the one to display; they
                // are equal here because no survivor adjustment is applied.
                infoEntity.AddDurationForBuildingInfo(duration, duration);
                infoEntity.AddPurchaseBuildingInfo(entity.id.value, entity.buildingPrototype.buildingTemplateId, isInstant);
            }
        }
    }
}
