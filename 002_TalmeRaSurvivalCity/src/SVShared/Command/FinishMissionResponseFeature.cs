/*
 * Groups the systems that react to a finish-mission response, in an order they rely on. Killed
 * survivors are flagged before re-stationing skips them, and re-stationing reads OnMission before
 * that component is removed. The success flag and the reward command come last.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FinishMissionResponseFeature : Feature
    {
        public FinishMissionResponseFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new FlagKilledSurvivorWithKilledOnMissionOnFinishMissionResponseSystem(commandContext, coreContext));
            Add(
                new CreateTryStationSurvivorInFirstEmptySpotCommandForNotKilledSurvivorOnFinishMissionResponseCommandSystem(
                    commandContext,
                    coreContext
                )
            );
            Add(new RemoveOnMissionFromEntityOnFinishMissionResponseCommandSystem(commandContext, coreContext));
            Add(new FlagSuccessfulMissionAsSuccessfulOnFinishMissionResponseCommandSystem(commandContext, coreContext));
            Add(new CreateRewardResponseOnFinishMissionResponseCommandSystem(commandContext, coreContext));
        }
    }
}
