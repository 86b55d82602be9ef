/*
 * Hosts the one system that copies a claimed display name into the core context's player-name
 * entity.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ClaimPlayerDisplayNameResponseFeature : Feature
    {
        public ClaimPlayerDisplayNameResponseFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new UpdatePlayerNameOnClaimPlayerDisplayNameResponseSystem(commandContext, coreContext));
        }
    }
}
