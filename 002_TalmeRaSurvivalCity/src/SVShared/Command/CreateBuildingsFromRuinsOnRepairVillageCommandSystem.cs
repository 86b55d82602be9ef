/*
 * On a RepairVillageCommand, rebuilds every ruin as a fresh building that keeps the ruin's
 * building id, grid position and rotation. For each ruin, the target level is capped by the
 * current milestone's resetBuildingLevel. The template is then found by walking the upgrade chain,
 * starting from the first-level template of the ruin's template. The building factory creates the
 * building with the health and storage of that final template, and a non-empty storage also queues
 * an AddVillageStorageCommand.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    // Create new Buildings on Repair
    public class CreateBuildingsFromRuinsOnRepairVillageCommandSystem : ReactiveSystem<CommandEntity> {

        readonly CommandContext commandContext;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IBuildingFactory buildingFactory;
        readonly IGroup<CoreEntity> ruinGroup;
        
        public CreateBuildingsFromRuinsOnRepairVillageCommandSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory) : base(commandContext) {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.buildingFactory = buildingFactory;
            this.ruinGroup = this.coreContext.GetGroup(CoreMatcher.Ruin);
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RepairVillageCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.isRepairVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                CoreEntity[] ruinEntities = ruinGroup.GetEntities();
                foreach (var ruinEntity  in ruinEntities) {
                    // The milestone entry comes from the loaded player's milestoneId, so a loaded
                    // player entity is needed; it is looked up again for every ruin.
                    MetaEntity playerEntity = metaContext.GetEntityWithMilestoneBalanceValues(metaContext.loadedPlayerEntity.playerConfig.value.milestoneId);
                    MetaEntity buildingEntity = metaContext.GetEntityWithBuildingBalanceValues(ruinEntity.buildingTemplate.templateId);
                    TemplateId templateId = buildingEntity.buildingBalanceValues.value.meta.firstLevelBuildingTemplateId;
                    // Example: resetBuildingLevel 2 and ruin level 5 give targetLevel 2, so the
                    // loop steps twice up the chain; a ruin of level 1 gives 1. A target of 0 or
                    // less skips the loop and keeps the first-level template.
                    int targetLevel = Math.Min(playerEntity.milestoneBalanceValues.value.resetBuildingLevel, ruinEntity.level.value);
                    MetaEntity newBuildingEntity = metaContext.GetEntityWithBuildingBalanceValues(templateId);
                    for (int i = 1; i <= targetLevel; i++) {
                        // An empty upgradeTemplateId ends the chain early, keeping the last
                        // template reached, while the level passed to the factory is still
                        // targetLevel.
                        if (string.IsNullOrEmpty(newBuildingEntity.buildingBalanceValues.value.meta.upgradeTemplateId)) {
                            break;
                        }
                        templateId = new TemplateId(newBuildingEntity.buildingBalanceValues.value.meta.upgradeTemplateId);
                        newBuildingEntity = metaContext.GetEntityWithBuildingBalanceValues(templateId);
                    }
                    
                    // Build end time is zero and repair finish time is the current core game time;
                    // locked is false and health comes from the final template's balance values.
                    buildingFactory.Create(coreContext, metaContext, ruinEntity.ruin.buildingId, new BuildingConfig {
                        buildEndTime = GameTime.Zero,
                        repairFinishTime = coreContext.gameTime.value,
                        templateId = templateId,
                        level = targetLevel,
                        position = ruinEntity.gridPosition.value,
                        rotated = ruinEntity.isRotated,
                        health = newBuildingEntity.buildingBalanceValues.value.meta.health,
                        locked = false,
                        storage = newBuildingEntity.buildingBalanceValues.value.meta.storage
                    });

                    if (newBuildingEntity.buildingBalanceValues.value.meta.storage != ResourceConfig.Empty) {
                        commandContext.CreateEntity().AddAddVillageStorageCommand(newBuildingEntity.buildingBalanceValues.value.meta.storage);
                    }
                }
            }
        }
    }
}
