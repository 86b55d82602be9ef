/*
 * Completes a building upgrade when a finish-upgrade command arrives. The building is looked up by
 * id, and the upgrade factory finishes it with a config built from the building's current state.
 * The upgrade-related components are then removed.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FinishBuildingUpgradeSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;
        IBuildingUpgradeFactory buildingUpgradeFactory;
        MetaContext metaContext;

        public FinishBuildingUpgradeSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, IBuildingUpgradeFactory buildingUpgradeFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.buildingUpgradeFactory = buildingUpgradeFactory;
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishBuildingUpgradeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFinishBuildingUpgradeCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var buildingEntity = coreContext.GetEntityWithId(commandEntity.finishBuildingUpgradeCommand.entityId);

                // The config is filled from the pre-upgrade state before the call runs. The
                // template comes from nextUpgrade and the level rises by one (4 becomes 5).
                // Health, lock, position and rotation are kept, while the survivor and all times
                // are cleared.
                buildingUpgradeFactory.FinishUpgrade(
                    coreContext, metaContext, buildingEntity, new BuildingConfig
                    {
                        assignedSurvivorId = SurvivorId.Empty,
                        buildEndTime = GameTime.Zero,
                        buildFinishTime = GameTime.Zero,
                        templateId = buildingEntity.nextUpgrade.nextBuildingTemplateId,
                        buildStartTime = GameTime.Zero,
                        health = buildingEntity.health.value,
                        level = buildingEntity.level.value + 1,
                        locked = buildingEntity.isGridLocked,
                        position = buildingEntity.gridPosition.value,
                        rotated = buildingEntity.isRotated
                    });

                // Entitas Remove throws when a component is missing, so the building must still
                // hold an assigned survivor, an upgrade and finish experience. The experience
                // systems read the last of these, which is why they are added before this system.
                buildingEntity.RemoveAssignedSurvivor();
                buildingEntity.RemoveUpgrade();
                buildingEntity.RemoveExperienceForFinishBuilding();
            }
        }
    }
}
