/*
 * Callbacks for the unique building duration info: initial and calculated durations in seconds on
 * change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDurationForBuildingInfoUniqueStateListener {
        void DurationForBuildingInfoChanged(int newInitialDurationSeconds, int newCalculatedDurationSeconds);
        void DurationForBuildingInfoRemoved();
    }
}
