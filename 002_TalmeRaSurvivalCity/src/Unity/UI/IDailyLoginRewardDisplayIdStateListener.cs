/*
 * Callbacks for a daily login reward display id: the new string on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardDisplayIdStateListener {
        void DailyLoginRewardDisplayIdChanged(string newValue);
        void DailyLoginRewardDisplayIdRemoved();
    }
}
