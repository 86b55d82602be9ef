/*
 * Pays for a rush and triggers it. Each confirm command names an entity and a finish time. If that
 * entity carries an upgrade, construction, repair or being-gathered component, the command's rush
 * cost is subtracted and a matching finish command is created for other systems to handle.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ConfirmRushBuildingSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;

        private readonly CoreContext coreContext;

        private readonly ICurrenciesAndResourcesService changeCurrenciesAndResourcesService;

        public ConfirmRushBuildingSystem(CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService changeCurrenciesAndResourcesService) : base(commandContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.changeCurrenciesAndResourcesService = changeCurrenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ConfirmRushBuildingCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasConfirmRushBuildingCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var entityId = commandEntity.confirmRushBuildingCommand.entityId;
                var finishTime = commandEntity.confirmRushBuildingCommand.finishTime;

                // The id must resolve, because the entity is not null-checked before its
                // components are read.
                var coreEntity = coreContext.GetEntityWithId(entityId);

                // Costs are only paid when the entity matches one of the cases below, so a
                // finish command is always created for them.
                if (!coreEntity.hasUpgrade && !coreEntity.hasConstruction && !coreEntity.isRepair &&
                    !coreEntity.hasBeingGathered)
                {
                    continue;
                }

                this.changeCurrenciesAndResourcesService.Subtract(
                    commandEntity.confirmRushBuildingCommand.rushCosts);
                
                // The branches are checked in priority order, and only the first match creates a
                // command. An entity with both an upgrade and a construction gets only a
                // finish-upgrade command. A construction marked as repair goes to the repair
                // branch, not the construction one.
                if (coreEntity.hasUpgrade)
                {
                    this.commandContext.CreateEntity().AddFinishBuildingUpgradeCommand(
                        entityId, finishTime, true);
                }
                else if (coreEntity.hasConstruction && !coreEntity.isRepair)
                {
                    this.commandContext.CreateEntity().AddFinishConstructionCommand(entityId, finishTime,
                        true);
                }
                else if (coreEntity.isRepair)
                {
                    // A repair entity must also carry a construction component, because its
                    // buildingId is read here.
                    this.commandContext.CreateEntity()
                        .AddFinishBuildingRepairCommand(entityId, coreEntity.construction.buildingId,
                            finishTime, true);
                }
                else if (coreEntity.hasBeingGathered)
                {
                    // The finish time from the command and the trailing true are passed unchanged
                    // to every finish command.
                    this.commandContext.CreateEntity().AddFinishGatherResourceCommand(entityId, finishTime,
                        true);
                }
            }
        }
    }
}
