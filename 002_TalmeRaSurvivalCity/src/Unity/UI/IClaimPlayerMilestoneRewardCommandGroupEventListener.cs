/*
 * Paired callbacks for claim-player-milestone-reward commands, each receiving the command entity
 * id plus the command component when it is added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimPlayerMilestoneRewardCommandGroupEventListener {
        void ClaimPlayerMilestoneRewardCommandAdded(CommandEntityId entityId, ClaimPlayerMilestoneRewardCommandComponent component);
        void ClaimPlayerMilestoneRewardCommandRemoved(CommandEntityId entityId, ClaimPlayerMilestoneRewardCommandComponent component);
    }
}
