/*
 * Starts placing a newly purchased building. For each start-purchase command it passes the
 * command's building template id and position to the building prototype factory, together with the
 * core context.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class StartBuildingPurchaseSystem : ReactiveSystem<CommandEntity>
    {

        IBuildingPrototypeFactory<CoreEntity, CoreContext> buildingPrototypeFactory;
        CoreContext coreContext;
        private IGridSpaceProvider gridSpaceProvider;
        private BuildingsBalanceValues buildingsBalanceValues;
        private IGameBoardTransformService gameBoardTransformService;

        public StartBuildingPurchaseSystem( CommandContext commandContext, CoreContext coreContext, IBuildingPrototypeFactory<CoreEntity, CoreContext> buildingPrototypeFactory) : base(commandContext)
        {
            this.buildingPrototypeFactory = buildingPrototypeFactory;
            this.coreContext = coreContext;
        }
        
        protected override ICollector<CommandEntity> GetTrigger( IContext<CommandEntity> context)
        {
            // Reacts when a StartBuildingPurchaseCommand component is added to a command entity.
            return context.CreateCollector(CommandMatcher.StartBuildingPurchaseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Re-checks the component because the collector can hold entities that lost it before
            // Execute runs.
            return entity.hasStartBuildingPurchaseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var purchaseCommand = entity.startBuildingPurchaseCommand;
                // This system charges no cost and checks no placement; the command's values go to
                // the factory unchanged.
                this.buildingPrototypeFactory.Create(coreContext, purchaseCommand.buildingTemplateId, purchaseCommand.position);
            
            }
           
        }
    }

}
