/*
 * Callbacks for the unique date: day number and start UTC seconds on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDateUniqueStateListener {
        void DateChanged(int newDay, long newStartUtcSeconds);
        void DateRemoved();
    }
}
