/*
 * Paired callbacks for claim-player-milestone-reward response commands, each receiving the command
 * entity id and the response component on addition and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimPlayerMilestoneRewardResponseCommandGroupEventListener {
        void ClaimPlayerMilestoneRewardResponseCommandAdded(CommandEntityId entityId, ClaimPlayerMilestoneRewardResponseCommandComponent component);
        void ClaimPlayerMilestoneRewardResponseCommandRemoved(CommandEntityId entityId, ClaimPlayerMilestoneRewardResponseCommandComponent component);
    }
}
