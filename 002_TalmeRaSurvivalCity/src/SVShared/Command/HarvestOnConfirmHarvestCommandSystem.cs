/*
 * Collects a harvest. For each confirm-harvest command, the building is flagged as collected and
 * switched back to growing, and the harvest income from its template's balance values is added
 * through the currencies and resources service.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class HarvestOnConfirmHarvestCommandSystem : ReactiveSystem<CommandEntity>
    {
        private MetaContext metaContext;
        private ICurrenciesAndResourcesService changeCurrencyAndResourceService;
        private CoreContext coreContext;

        public HarvestOnConfirmHarvestCommandSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, ICurrenciesAndResourcesService changeCurrencyAndResourceService) : base(
            commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.changeCurrencyAndResourceService = changeCurrencyAndResourceService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ConfirmHarvestCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasConfirmHarvestCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var command = commandEntity.confirmHarvestCommand;
                // The building is looked up by the command's buildingId through the Building
                // index. It must exist, because its flags and template are used without a check.
                var buildingEntity = coreContext.GetEntityWithBuilding(command.buildingId);
                buildingEntity.isPlantCollected = true;
                buildingEntity.isToGrowingState = true;

                var metaBuildingBalanceValues =
                    metaContext.GetEntityWithBuildingBalanceValues(buildingEntity.buildingTemplate.templateId);
                var buildingBalanceValue = metaBuildingBalanceValues.buildingBalanceValues.value;
                // Only the resource part of harvestIncome is passed on. The amount comes from the
                // meta entity for the template, so every building of one template pays the same.
                changeCurrencyAndResourceService.Add(buildingBalanceValue.meta.harvestIncome.resource);
            }
        }
    }
}
