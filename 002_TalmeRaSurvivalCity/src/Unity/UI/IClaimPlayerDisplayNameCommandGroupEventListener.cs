/*
 * Paired callbacks for claim-player-display-name commands, each receiving the command entity id
 * plus the command component when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimPlayerDisplayNameCommandGroupEventListener {
        void ClaimPlayerDisplayNameCommandAdded(CommandEntityId entityId, ClaimPlayerDisplayNameCommandComponent component);
        void ClaimPlayerDisplayNameCommandRemoved(CommandEntityId entityId, ClaimPlayerDisplayNameCommandComponent component);
    }
}
