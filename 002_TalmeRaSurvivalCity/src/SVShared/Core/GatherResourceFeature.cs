/*
 * Groups the gather-resource systems into one feature. It runs them in the order listed, one after
 * another.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class GatherResourceFeature : Feature
    {
        public GatherResourceFeature(CoreContext coreContext, CommandContext commandContext)
        {
            // Pausing runs before the unpause system so that a survivor lost in the same pass is
            // handled first.
            Add(new PauseGatherResourceOnSurvivorDeadSystem(coreContext));
            Add(new PauseGatherResourceOnBeingGatheredWithoutAssignedSurvivorSystem(coreContext));
            Add(new FlagSurvivorAsGathererOnBuildingBeingGatheredSystem(coreContext));
            Add(new UnpauseGatherResourceOnSurvivorIsGatheringSystem(coreContext));
            // Remaining time is updated before the finished check, both driven by the same
            // game-time change.
            Add(new UpdateRemainingGatherResourceTimeSystem(coreContext));
            Add(new CheckGatherResourceForTimeFinishedSystem(coreContext, commandContext));
        }
    }
}
