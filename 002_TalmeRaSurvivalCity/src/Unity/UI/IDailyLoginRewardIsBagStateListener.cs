/*
 * Receives the new boolean when the daily-login-reward-is-bag flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardIsBagStateListener {
        void IsDailyLoginRewardIsBagChanged(bool newValue);
    }
}
