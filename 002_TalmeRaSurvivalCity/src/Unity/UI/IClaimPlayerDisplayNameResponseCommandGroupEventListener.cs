/*
 * Paired callbacks for claim-player-display-name response commands, each receiving the command
 * entity id and the response component on addition and removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimPlayerDisplayNameResponseCommandGroupEventListener {
        void ClaimPlayerDisplayNameResponseCommandAdded(CommandEntityId entityId, ClaimPlayerDisplayNameResponseCommandComponent component);
        void ClaimPlayerDisplayNameResponseCommandRemoved(CommandEntityId entityId, ClaimPlayerDisplayNameResponseCommandComponent component);
    }
}
