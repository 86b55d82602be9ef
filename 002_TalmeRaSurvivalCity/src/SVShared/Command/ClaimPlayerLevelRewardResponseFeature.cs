/*
 * Registers CreateRewardResponseOnClaimPlayerLevelRewardResponseCommandSystem, built from the
 * command and core contexts, as this feature's single system.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ClaimPlayerLevelRewardResponseFeature:Feature
    {
        public ClaimPlayerLevelRewardResponseFeature(CommandContext commandContext,CoreContext coreContext)
        {
            Add(new CreateRewardResponseOnClaimPlayerLevelRewardResponseCommandSystem(commandContext,coreContext));
        }
    }
}
