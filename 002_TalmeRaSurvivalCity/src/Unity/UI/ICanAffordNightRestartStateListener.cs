/*
 * Receives the new boolean when the can-afford-night-restart flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICanAffordNightRestartStateListener {
        void IsCanAffordNightRestartChanged(bool newValue);
    }
}
