/*
 * Paired callbacks for claim-daily-login-reward commands that receive only the command entity id,
 * with no component.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IClaimDailyLoginRewardCommandGroupEventListener {
        void ClaimDailyLoginRewardCommandAdded(CommandEntityId entityId);
        void ClaimDailyLoginRewardCommandRemoved(CommandEntityId entityId);
    }
}
