/*
 * Receives the new boolean when the daily-login-reward-is-loot flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardIsLootStateListener {
        void IsDailyLoginRewardIsLootChanged(bool newValue);
    }
}
