/*
 * Paired callbacks for collect-kill-goal-reward commands, each receiving the command entity id and
 * its component on addition or removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICollectKillGoalRewardCommandGroupEventListener {
        void CollectKillGoalRewardCommandAdded(CommandEntityId entityId, CollectKillGoalRewardCommandComponent component);
        void CollectKillGoalRewardCommandRemoved(CommandEntityId entityId, CollectKillGoalRewardCommandComponent component);
    }
}
