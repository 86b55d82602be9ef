/*
 * Tracks non-rushed building upgrades as they finish. From Initialize until TearDown it listens
 * for entities added to the FinishBuildingUpgradeCommand group. For each one it looks up the
 * upgraded core entity by id. It then records the next template id, the current game time, the
 * building id and a player economy snapshot. Initialize must run before upgrade commands arrive,
 * or those events are not recorded.
 */
using Entitas;
using SVShared = TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordFinishUpgradeBuildingSystem : IInitializeSystem, ITearDownSystem
    {
        readonly IGroup<CommandEntity> group;
        readonly CoreContext coreContext;
        readonly ITracking tracking;
        readonly SVShared.IPlayerEconomyService playerEconomyService;

        public RecordFinishUpgradeBuildingSystem(CoreContext coreContext, CommandContext commandContext, ITracking tracking,
        SVShared.IPlayerEconomyService playerEconomyService)
        {
            group = commandContext.GetGroup(CommandMatcher.FinishBuildingUpgradeCommand);
            this.coreContext = coreContext;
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

        /// <summary>
        /// This runs synchronously as soon as a command entity enters the group. The group matches
        /// only the upgrade command, so the added component is cast to that type.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var cmp = (SVShared.Command.FinishBuildingUpgradeCommandComponent)component;
            // Upgrades finished by rushing are skipped and produce no tracking event.
            if (!cmp.isRushBuilding)
            {
                if (coreContext.hasGameTime)
                {
                    var coreEntity = coreContext.GetEntityWithId(cmp.entityId);
                    // If the id resolves to nothing, or the entity lacks its next-upgrade or
                    // building component, the event is dropped without any error.
                    if (coreEntity != null && coreEntity.hasNextUpgrade && coreEntity.hasBuilding)
                    {
                        var nextBuildingTemplateId = coreEntity.nextUpgrade.nextBuildingTemplateId;
                        var buildingId = coreEntity.building.buildingId;
                        tracking.RecordFinishUpgradeBuilding(nextBuildingTemplateId, coreContext.gameTime.value, buildingId,
                            playerEconomyService.CreateSnapshot(coreContext));
                    }
                }
            }
        }
    }
}
