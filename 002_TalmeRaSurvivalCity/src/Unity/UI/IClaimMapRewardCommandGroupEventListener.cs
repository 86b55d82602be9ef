/*
 * Paired callbacks for claim-map-reward commands, each receiving the command entity id and its
 * component on addition or on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimMapRewardCommandGroupEventListener {
        void ClaimMapRewardCommandAdded(CommandEntityId entityId, ClaimMapRewardCommandComponent component);
        void ClaimMapRewardCommandRemoved(CommandEntityId entityId, ClaimMapRewardCommandComponent component);
    }
}
