/*
 * Replaces a ruin with a working building in one step. Each instant-repair command is resolved to
 * its ruin, and the ruin template's balance values supply the health. The building factory then
 * creates a building under the ruin's building id with the ruin's template, level, grid position
 * and rotation.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CreateBuildingOnRepairInstantBuildingCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IBuildingFactory buildingFactory;

        public CreateBuildingOnRepairInstantBuildingCommandSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.buildingFactory = buildingFactory;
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

            foreach (var entity in entities)
            {
                // This is the first system added in RepairBuildingFeature, so the ruin is read
                // before FlagRuinWithDestroyOnRepairInstantBuildingCommandSystem marks it.
                var ruin = coreContext.GetEntityWithRuin(entity.repairInstantBuildingCommand.buildingId);
                var buildingConfig = metaContext.GetEntityWithBuildingBalanceValues(ruin.buildingTemplate.templateId);

                // The command's game time becomes the repair finish time and the build end time is
                // GameTime.Zero. Health is the template's configured value, and the building is
                // created unlocked.
                this.buildingFactory.Create(coreContext, metaContext, ruin.ruin.buildingId,
                    new BuildingConfig
                    {
                        buildEndTime = GameTime.Zero,
                        repairFinishTime = entity.repairInstantBuildingCommand.gameTime,
                        templateId = ruin.buildingTemplate.templateId,
                        level = ruin.level.value,
                        position = ruin.gridPosition.value,
                        rotated = ruin.isRotated,
                        health = buildingConfig.buildingBalanceValues.value.meta.health,
                        locked = false
                    });
            }
        }
    }
}
