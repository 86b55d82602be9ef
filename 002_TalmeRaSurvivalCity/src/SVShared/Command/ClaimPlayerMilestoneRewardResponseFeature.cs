/*
 * Registers the one system that turns a claimed milestone reward response into a reward command
 * and clears the pending milestone entities for that day.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ClaimPlayerMilestoneRewardResponseFeature : Feature {
        public ClaimPlayerMilestoneRewardResponseFeature(CommandContext commandContext, CoreContext coreContext) {
            Add(new CreateRewardResponseOnClaimPlayerMilestoneRewardResponseCommandSystem(commandContext, coreContext));
        }
    }
}
