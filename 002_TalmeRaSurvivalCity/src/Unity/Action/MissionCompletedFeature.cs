/*
 * Groups the systems reacting to a confirmed mission-completed action, in order: the
 * remove-mission command, destroy commands for killed survivors, then flagging the mission UI for
 * destruction, all sharing one trigger.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class MissionCompletedFeature : Feature {
        public MissionCompletedFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext,
            ISurvivorSpotService survivorSpotService) {
            Add(new CreateRemoveCompletedMissionCommandOnConfirmMissionCompletedActionSystem(actionContext, commandContext));
            Add(new CreateDestroySurvivorCommandForKilledSurvivorOnConfirmMissionCompletedActionSystem(actionContext, coreContext, commandContext));
            Add(new FlagMissionCompletedUIWithDestroyOnConfirmMissionCompletedActionSystem(actionContext, uiContext));
        }
    }
}
