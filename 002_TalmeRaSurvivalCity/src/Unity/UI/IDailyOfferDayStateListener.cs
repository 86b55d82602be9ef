/*
 * Callbacks for a daily offer day: day index and UTC-seconds start and end on change, nothing on
 * removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyOfferDayStateListener {
        void DailyOfferDayChanged(int newDayIndex, int newUtcSecondsStart, int newUtcSecondsEnd);
        void DailyOfferDayRemoved();
    }
}
