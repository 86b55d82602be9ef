/*
 * Reports a building-construction start to tracking whenever a confirm-building-purchase command
 * is added to the command context. The handler is subscribed in Initialize and removed in
 * TearDown. It runs synchronously the moment the command component is added, so it reads core
 * state as it stands then. It looks up the target entity by id, then reads the game time, the
 * template's cost from meta balance values, the next unique building id and an economy snapshot.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordStartBuildingConstructionSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly IGroup<CommandEntity> group;
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly ITracking tracking;
        private readonly IBuildingIndexService buildingIndexService;
        private readonly IPlayerEconomyService playerEconomyService;
        
        public RecordStartBuildingConstructionSystem(
            CoreContext coreContext,
            MetaContext metaContext,
            CommandContext commandContext,
            ITracking tracking,
            IBuildingIndexService buildingIndexService,
            IPlayerEconomyService playerEconomyService)
        {
            // The group matches only entities with the purchase command, so the handler fires when
            // an entity gains that command.
            group = commandContext.GetGroup(CommandMatcher.ConfirmBuildingPurchaseCommand);
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.tracking = tracking;
            this.buildingIndexService = buildingIndexService;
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
            var commandComponent = component as ConfirmBuildingPurchaseCommandComponent;
            var targetEntity = coreContext.GetEntityWithId(commandComponent.entityId);
            // A missing target, or one without a building prototype, records nothing.
            if (targetEntity != null && targetEntity.hasBuildingPrototype)
            {
                // Without a game time in the core context nothing is recorded.
                if (coreContext.hasGameTime)
                {
                    var prototypeId = targetEntity.buildingPrototype.buildingTemplateId;
                    GameTime gameTime = coreContext.gameTime.value;

                    BuildingBalanceValuesComponent balanceValues = metaContext.GetEntityWithBuildingBalanceValues(prototypeId).buildingBalanceValues;
                    Costs cost = balanceValues.value.meta.cost;
                    // The index service is asked for the next unique id, using the current core
                    // state.
                    BuildingId uniqueBuildingId = buildingIndexService.GetNextUniqueBuildingId(coreContext);
                    
                    tracking.RecordStartBuildingConstruction(prototypeId, gameTime, cost, uniqueBuildingId, playerEconomyService.CreateSnapshot(coreContext));
                }
            }
        }
    }
}
