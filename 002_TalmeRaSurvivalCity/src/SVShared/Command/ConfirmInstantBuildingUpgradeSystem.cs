/*
 * Applies a building upgrade immediately. The next level's balance values are found through the
 * current template's upgradeTemplateId, and their unadjusted cost is subtracted. The upgrade
 * factory then finishes the upgrade at once with a config that has no survivor and zero times.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ConfirmInstantBuildingUpgradeSystem : ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly ICurrenciesAndResourcesService changeCurrenciesAndResourcesService;
        readonly IBuildingUpgradeFactory buildingUpgradeFactory;

        public ConfirmInstantBuildingUpgradeSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext,ICurrenciesAndResourcesService changeCurrenciesAndResourcesService,IBuildingUpgradeFactory buildingUpgradeFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.changeCurrenciesAndResourcesService = changeCurrenciesAndResourcesService;
            this.buildingUpgradeFactory = buildingUpgradeFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ConfirmInstantBuildingUpgradeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasConfirmInstantBuildingUpgradeCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                CoreEntity buildingEntity =
                    coreContext.GetEntityWithBuilding(commandEntity.confirmInstantBuildingUpgradeCommand.buildingId);
                var oldBuildingBalanceValues =
                    metaContext.GetEntityWithBuildingBalanceValues(buildingEntity.buildingTemplate.templateId);
                var buildingBalanceValues =
                    metaContext.GetEntityWithBuildingBalanceValues(new TemplateId()
                        {value = oldBuildingBalanceValues.buildingBalanceValues.value.meta.upgradeTemplateId});

                // Unlike the timed path, this cost is not passed through any stat calculation, so
                // the base template cost is charged.
                var costs =buildingBalanceValues.buildingBalanceValues.value.meta.cost;
                changeCurrenciesAndResourcesService.Subtract(costs);

                // The factory finishes the upgrade directly. The new template comes from the
                // building's nextUpgrade component, while the cost above came from
                // upgradeTemplateId. The level rises by one (level 2 becomes 3), and health, grid
                // lock, position and rotation carry over. No finish-upgrade command is created, so
                // the storage, experience and survivor systems triggered by that command do not
                // run for this path.
                buildingUpgradeFactory.FinishUpgrade(coreContext, metaContext, buildingEntity,
                    new BuildingConfig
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
            }
        }
    }
}
