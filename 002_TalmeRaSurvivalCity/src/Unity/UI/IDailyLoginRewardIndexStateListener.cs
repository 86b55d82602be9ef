/*
 * Callbacks for a daily login reward index: the new int on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardIndexStateListener {
        void DailyLoginRewardIndexChanged(int newValue);
        void DailyLoginRewardIndexRemoved();
    }
}
