/*
 * Tracks non-rushed building constructions as they finish. From Initialize until TearDown it
 * handles every entity added to the FinishConstructionCommand group. It resolves the constructed
 * core entity by id and records the building template id, the current game time, the building id
 * and a player economy snapshot. Commands that arrive before Initialize or after TearDown are not
 * recorded. The feature class only wraps this single system.
 */
using Entitas;
using SVShared = TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordFinishBuildingConstructionSystem : IInitializeSystem, ITearDownSystem
    {
        readonly IGroup<CommandEntity> group;
        readonly CoreContext coreContext;
        readonly ITracking tracking;
        readonly SVShared.IPlayerEconomyService playerEconomyService;

        public RecordFinishBuildingConstructionSystem(CoreContext coreContext, CommandContext commandContext, ITracking tracking,
        SVShared.IPlayerEconomyService playerEconomyService)
        {
            group = commandContext.GetGroup(CommandMatcher.FinishConstructionCommand);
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

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // The group matches only the construction command, so the added component is cast to
            // that type.
            var cmp = (SVShared.Command.FinishConstructionCommandComponent)component;
            // Constructions finished by rushing produce no tracking event.
            if (!cmp.isRushBuilding)
            {
                var coreEntity = coreContext.GetEntityWithId(cmp.entityId);
                // The event is skipped when the id resolves to nothing, the entity has no
                // construction component, or the core context has no game time yet.
                if (coreEntity != null && coreEntity.hasConstruction && coreContext.hasGameTime)
                {
                    var buildingTemplateId = coreEntity.construction.buildingTemplateId;
                    var buildingGameTime = coreContext.gameTime.value;
                    // Both ids come from the construction component of the core entity, not from
                    // the command.
                    tracking.RecordFinishBuildingConstruction(buildingTemplateId, buildingGameTime, coreEntity.construction.buildingId,
                        playerEconomyService.CreateSnapshot(coreContext));
                }
            }
        }
    }
    public class TrackingFinishBuildingConstructionFeature : Feature {

        public TrackingFinishBuildingConstructionFeature(CoreContext coreContext, CommandContext commandContext, ITracking tracking,
            SVShared.IPlayerEconomyService playerEconomyService) {
            Add(new RecordFinishBuildingConstructionSystem(coreContext, commandContext, tracking, playerEconomyService));
        }
    }
}
