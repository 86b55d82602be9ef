/*
 * Paired callbacks for claim-player-level-reward response commands, each receiving the command
 * entity id and the response component on addition and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimPlayerLevelRewardResponseCommandGroupEventListener {
        void ClaimPlayerLevelRewardResponseCommandAdded(CommandEntityId entityId, ClaimPlayerLevelRewardResponseCommandComponent component);
        void ClaimPlayerLevelRewardResponseCommandRemoved(CommandEntityId entityId, ClaimPlayerLevelRewardResponseCommandComponent component);
    }
}
