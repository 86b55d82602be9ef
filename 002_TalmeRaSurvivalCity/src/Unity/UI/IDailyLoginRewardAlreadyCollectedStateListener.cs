/*
 * Receives the new boolean when the daily-login-reward-already-collected flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardAlreadyCollectedStateListener {
        void IsDailyLoginRewardAlreadyCollectedChanged(bool newValue);
    }
}
