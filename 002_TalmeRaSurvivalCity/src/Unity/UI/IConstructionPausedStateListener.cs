/*
 * Receives the new boolean when the construction-paused flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConstructionPausedStateListener {
        void IsConstructionPausedChanged(bool newValue);
    }
}
