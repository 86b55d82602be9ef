/*
 * Receives the new boolean when the construction-finished flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConstructionFinishedStateListener {
        void IsConstructionFinishedChanged(bool newValue);
    }
}
