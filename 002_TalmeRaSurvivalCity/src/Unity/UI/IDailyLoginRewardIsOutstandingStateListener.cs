/*
 * Receives the new boolean when the daily-login-reward-is-outstanding flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardIsOutstandingStateListener {
        void IsDailyLoginRewardIsOutstandingChanged(bool newValue);
    }
}
