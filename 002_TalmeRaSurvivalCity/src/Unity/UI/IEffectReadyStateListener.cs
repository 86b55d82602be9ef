/*
 * Receives the new boolean when the effect-ready flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEffectReadyStateListener {
        void IsEffectReadyChanged(bool newValue);
    }
}
