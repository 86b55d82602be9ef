/*
 * Turns a finished construction site into a working building. For each finish-repair command it
 * finds the construction entity by building id and reads the template's balance values to get the
 * starting health. The building factory then creates a building under the construction's building
 * id, copying the template, level, grid position and rotation from the site.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CreateBuildingOnFinishBuildingRepairCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IBuildingFactory buildingFactory;

        public CreateBuildingOnFinishBuildingRepairCommandSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.buildingFactory = buildingFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishBuildingRepairCommand);

        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFinishBuildingRepairCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {

            foreach (var entity in entities)
            {
                // The construction entity is still readable here.
                // FlagConstructionWithDestroyOnFinishBuildingRepairCommandSystem, added earlier in
                // the feature, only sets its destroy flag.
                var constructionData = coreContext.GetEntityWithConstruction(entity.finishBuildingRepairCommand.buildingId);
                
                var buildingConfig =
                    metaContext.GetEntityWithBuildingBalanceValues(constructionData.construction.buildingTemplateId);
                
                // The build end time is GameTime.Zero, and the repair finish time comes from the
                // command rather than the current game time. Health is the template's configured
                // value, and the building is created unlocked.
                this.buildingFactory.Create(coreContext, metaContext, constructionData.construction.buildingId, 
                    new BuildingConfig
                    {
                        buildEndTime = GameTime.Zero,
                        repairFinishTime = entity.finishBuildingRepairCommand.repairFinishTime,
                        templateId = constructionData.construction.buildingTemplateId,
                        level = constructionData.level.value,
                        position = constructionData.gridPosition.value,
                        rotated = constructionData.isRotated,
                        health = buildingConfig.buildingBalanceValues.value.meta.health,
                        locked = false
                    });
            }

        }
    }
}
