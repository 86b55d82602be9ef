/*
 * Receives the new boolean when the daily-login-reward-not-collectable flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardNotCollectableStateListener {
        void IsDailyLoginRewardNotCollectableChanged(bool newValue);
    }
}
