/*
 * Paired callbacks for claim-daily-login-reward response commands, passing the command entity id
 * and response component when the command is added and when it is removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimDailyLoginRewardResponseCommandGroupEventListener {
        void ClaimDailyLoginRewardResponseCommandAdded(CommandEntityId entityId, ClaimDailyLoginRewardResponseCommandComponent component);
        void ClaimDailyLoginRewardResponseCommandRemoved(CommandEntityId entityId, ClaimDailyLoginRewardResponseCommandComponent component);
    }
}
