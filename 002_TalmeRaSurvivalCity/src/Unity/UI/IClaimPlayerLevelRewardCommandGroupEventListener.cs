/*
 * Paired callbacks for claim-player-level-reward commands, each receiving the command entity id
 * plus the command component when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimPlayerLevelRewardCommandGroupEventListener {
        void ClaimPlayerLevelRewardCommandAdded(CommandEntityId entityId, ClaimPlayerLevelRewardCommandComponent component);
        void ClaimPlayerLevelRewardCommandRemoved(CommandEntityId entityId, ClaimPlayerLevelRewardCommandComponent component);
    }
}
