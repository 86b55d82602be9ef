/*
 * Charges the player for an instant repair. Each instant-repair command is resolved to its ruin in
 * the core context. The build cost service prices the ruin's template with no survivor involved,
 * and the currencies and resources service subtracts that cost.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ApplyCostsForInstantRepairBuildingSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;
        private readonly IBuildCostService buildCostService;
        
        public ApplyCostsForInstantRepairBuildingSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, 
          ICurrenciesAndResourcesService currenciesAndResourcesService, IBuildCostService buildCostService) : base(commandContext)
        {
            context = coreContext;
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
            this.buildCostService = buildCostService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RepairInstantBuildingCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRepairInstantBuildingCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var e in entities)
            {

                // The ruin is still unflagged here, because
                // FlagRuinWithDestroyOnRepairInstantBuildingCommandSystem is added after this
                // system in RepairBuildingFeature.
                var ruin = context.GetEntityWithRuin(e.repairInstantBuildingCommand.buildingId);
                
                // Unlike the start-repair path, no survivor is looked up, so the only per-command
                // input to the cost is the ruin's template id.
                Costs cost = buildCostService.GetCostsForRuinWithoutSurvivor(metaContext,ruin.buildingTemplate.templateId);
                // Two instant-repair commands in one batch are charged twice, once per loop pass.
                currenciesAndResourcesService.Subtract(cost);

            }
        }
    }
}
