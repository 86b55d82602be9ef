/*
 * Charges the player for starting a repair that has a survivor assigned. For each start-repair
 * command it finds the ruin and the assigned survivor in the core context. It asks the build cost
 * service for the cost of the ruin's template as adjusted for that survivor, then subtracts the
 * result through the currencies and resources service.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ApplyBuildResourceEfficiencyOnStartRepairBuildingSystem : ReactiveSystem<CommandEntity>
    {
        /// <summary>
        /// Holds the core context rather than the command context, because every lookup here is for
        /// a ruin or a survivor.
        /// </summary>
        private readonly CoreContext context;
        private readonly MetaContext metaContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;
        private readonly IBuildCostService buildCostService;
        
        public ApplyBuildResourceEfficiencyOnStartRepairBuildingSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, 
            ICurrenciesAndResourcesService currenciesAndResourcesService, IBuildCostService buildCostService) : base(commandContext)
        {
            context = coreContext;
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
            this.buildCostService = buildCostService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartRepairBuildingCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasStartRepairBuildingCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var e in entities)
            {

                // The ruin is read before FlagRuinWithDestroyOnStartRepairBuildingCommandSystem
                // marks it, since that system is added later in RepairBuildingFeature.
                var ruin = context.GetEntityWithRuin(e.startRepairBuildingCommand.buildingId);
                var survivor = context.GetEntityWithSurvivor(e.startRepairBuildingCommand.assignedSurvivorId);
                

                Costs cost = buildCostService.GetCostsForRuinAndSurvivor(metaContext,ruin.buildingTemplate.templateId, survivor);
                // Each command in the batch is charged on its own.
                currenciesAndResourcesService.Subtract(cost);

            }
        }
    }
}
