/*
 * Records building rushes by subscribing to the add event of ConfirmRushBuildingCommand in the
 * command context, and TearDown removes the handler. The command's entity id is looked up in the
 * core context, and the entity's components decide whether the rush is recorded as a construction
 * or as an upgrade. Each record carries the command's rush costs and an economy snapshot.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordRushBuildingSystem : IInitializeSystem, ITearDownSystem
    {
        readonly CommandContext commandContext;
        readonly CoreContext coreContext;
        readonly ITracking tracking;
        readonly IPlayerEconomyService playerEconomyService;

        readonly IGroup<CommandEntity> group;

        public RecordRushBuildingSystem(CommandContext commandContext, CoreContext coreContext, ITracking tracking, IPlayerEconomyService playerEconomyService)
        {
            this.coreContext = coreContext;
            this.tracking = tracking;
            this.playerEconomyService = playerEconomyService;
            this.group = commandContext.GetGroup(CommandMatcher.ConfirmRushBuildingCommand);
        }

        public void Initialize()
        {
            this.group.OnEntityAdded += Group_OnEntityAdded;
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmRushBuildingCommandComponent confirmRushBuildingCommand = component as ConfirmRushBuildingCommandComponent;

            CoreEntityId entityId = confirmRushBuildingCommand.entityId;

            // Yields null when no entity has the id, and the check below then records nothing.
            CoreEntity coreEntity = this.coreContext.GetEntityWithId(entityId);

            //Log to the metrics
            if (coreEntity != null)
            {
                // A construction that is not a repair counts as a construction rush and uses the
                // construction's own end time. A repair, or an entity without construction, falls
                // through to the upgrade branch.
                if (coreEntity.hasConstruction && ! coreEntity.isRepair)
                {
                    TemplateId buildingTemplateId = coreEntity.construction.buildingTemplateId;
                    BuildingId buildingId = coreEntity.construction.buildingId;
                    Costs rushCosts = confirmRushBuildingCommand.rushCosts;
                    GameTime buildEndTime = coreEntity.construction.buildEndTime;

                    this.tracking.RecordRushConstruction(buildingTemplateId, buildEndTime, buildingId, rushCosts, this.playerEconomyService.CreateSnapshot(this.coreContext));
                }
                else if (coreEntity.hasUpgrade && coreEntity.hasNextUpgrade && coreEntity.hasBuilding)
                {
                    // An upgrade rush needs the upgrade, next-upgrade and building components. It
                    // records the template being upgraded to and takes the finish time from the
                    // command, not from the entity. An entity that matches neither branch is not
                    // recorded.
                    TemplateId buildingTemplateId = coreEntity.nextUpgrade.nextBuildingTemplateId;
                    BuildingId buildingId = coreEntity.building.buildingId;
                    Costs rushCosts = confirmRushBuildingCommand.rushCosts;
                    GameTime buildEndTime = confirmRushBuildingCommand.finishTime;

                    this.tracking.RecordRushUpgradeBuilding(buildingTemplateId, buildEndTime, buildingId, rushCosts, this.playerEconomyService.CreateSnapshot(this.coreContext));
                }
            }
        }

        public void TearDown()
        {
            this.group.OnEntityAdded -= Group_OnEntityAdded;
        }
    }
}
