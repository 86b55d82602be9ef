/*
 * Hosts the one system that wraps a claimed daily login reward into a reward response command.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ClaimDailyLoginRewardResponseFeature:Feature
    {
        public ClaimDailyLoginRewardResponseFeature(CommandContext commandContext)
        {
            this.Add(new OnClaimDailyLoginRewardResponseCreateRewardResponseSystem(commandContext));
        }
    }
}
