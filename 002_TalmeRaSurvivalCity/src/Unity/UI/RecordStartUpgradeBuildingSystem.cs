/*
 * Reports a building-upgrade start whenever a confirm-building-upgrade command is added. It finds
 * the building by id and reads its current template's balance values to learn the upgrade
 * template. It then reports that upgrade template with its cost, the game time, the building id
 * and an economy snapshot. The handler runs synchronously when the command component is added,
 * between Initialize and TearDown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordStartUpgradeBuildingSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly IGroup<CommandEntity> group;
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly ITracking tracking;
        private readonly IPlayerEconomyService playerEconomyService;

        public RecordStartUpgradeBuildingSystem(
            CoreContext coreContext,
            MetaContext metaContext,
            CommandContext commandContext,
            ITracking tracking,
            IPlayerEconomyService playerEconomyService)
        {
            group = commandContext.GetGroup(CommandMatcher.ConfirmBuildingUpgradeCommand);
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.tracking = tracking;
            this.playerEconomyService = playerEconomyService;
        }
        
        public void Initialize()
        {
            group.OnEntityAdded += Group_OnEntityAdded;
        }

        public void TearDown()
        {
            group.OnEntityAdded -= Group_OnEntityAdded;
        }

        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as ConfirmBuildingUpgradeCommandComponent;

            // Nothing is recorded without a game time, a building entity carrying a template, or
            // balance values for the current template.
            if (coreContext.hasGameTime)
            {
                var buildingId = commandComponent.buildingId;
                var buildingEntity = coreContext.GetEntityWithBuilding(buildingId);
                if (buildingEntity != null && buildingEntity.hasBuildingTemplate)
                {
                    var currentTemplateId = buildingEntity.buildingTemplate.templateId;
                    var currentBalanceEntity = metaContext.GetEntityWithBuildingBalanceValues(currentTemplateId);
                    if (currentBalanceEntity != null)
                    {
                        // The balance values hold the upgrade target as a raw value, so it is
                        // wrapped in a TemplateId for the lookup and the report.
                        var upgradeTemplateId = new TemplateId()
                        {
                            value = currentBalanceEntity.buildingBalanceValues.value.meta.upgradeTemplateId
                        };

                        var balanceUpgradeEntity = metaContext.GetEntityWithBuildingBalanceValues(upgradeTemplateId);
                        var upgradeCost = balanceUpgradeEntity.buildingBalanceValues.value.meta.cost;
                        var gameTime = coreContext.gameTime.value;
                        
                        // The reported template and cost are those of the upgrade target, not the
                        // current building. A building on template A whose balance names B as its
                        // upgrade reports B and B's cost.
                        tracking.RecordStartUpgradeBuilding(upgradeTemplateId, gameTime, buildingId, upgradeCost, playerEconomyService.CreateSnapshot(coreContext));
                    }
                }
            }
        }
    }
}
