/*
 * Reports successful missions to the tracking service. RecordMissionSuccessSystem subscribes to
 * the finish-mission response group in Initialize and unsubscribes in TearDown. Each successful
 * response whose mission is found in the core context is sent with the mission template id, the
 * reported loots, the loot service and an economy snapshot. Failed responses from the same group
 * are ignored here. TrackingMissionSuccessFeature just adds the system.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RecordMissionSuccessSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly IGroup<global::CommandEntity> finishMissionGroup;
        private readonly global::CoreContext coreContext;
        private readonly ITracking tracking;
        private readonly TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService;
        private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

        public RecordMissionSuccessSystem(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            // This is the same command group the failure tracker watches; both systems hear every
            // finish response and each keeps only its own outcome.
            finishMissionGroup = commandContext.GetGroup(global::CommandMatcher.FinishMissionResponseCommand);
            this.coreContext = coreContext;
            this.tracking = tracking;
            this.rewardLootService = rewardLootService;
            this.playerEconomyService = playerEconomyService;
        }

        public void Initialize()
        {
            finishMissionGroup.OnEntityAdded += FinishMissionGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            finishMissionGroup.OnEntityAdded -= FinishMissionGroup_OnEntityAdded;
        }

        private void FinishMissionGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var command = (TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent)component;

            if (command.value.successful)
            {
                // If the mission id has no entity in the core context, nothing is recorded.
                var missionEntity = coreContext.GetEntityWithMission(command.value.missionId);
                if (missionEntity != null)
                {
                    var id = missionEntity.mission.missionTemplateId;

                    // The snapshot is taken when the response is handled, so it reflects the
                    // economy at that moment; the loot service is handed to the tracker along with
                    // the raw loots.
                    tracking.RecordMissionSuccess(rewardLootService, id, command.value.loots, playerEconomyService.CreateSnapshot(coreContext));
                }
            }
        }
    }

    public class TrackingMissionSuccessFeature : global::Feature
    {
        public TrackingMissionSuccessFeature(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            Add(new RecordMissionSuccessSystem(commandContext, coreContext, tracking, rewardLootService, playerEconomyService));
        }
    }
}
