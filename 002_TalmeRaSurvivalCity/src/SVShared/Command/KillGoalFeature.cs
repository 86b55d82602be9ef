/*
 * Wraps the kill-goal reward system, which needs only the command context, as a feature.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class KillGoalFeature : Feature
    {
        public KillGoalFeature(CommandContext commandContext)
        {
            Add(new CollectKillGoalRewardCommandSystem(commandContext));
        }
    }
}
