/*
 * Callbacks for the time until the next daily login reward day: the new int on change, nothing on
 * removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardTimeUntilNextDayStateListener {
        void DailyLoginRewardTimeUntilNextDayChanged(int newValue);
        void DailyLoginRewardTimeUntilNextDayRemoved();
    }
}
