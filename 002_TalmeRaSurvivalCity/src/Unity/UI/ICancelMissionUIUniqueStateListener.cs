/*
 * Receives the new boolean when the unique cancel-mission UI flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICancelMissionUIUniqueStateListener {
        void IsCancelMissionUIChanged(bool newValue);
    }
}
