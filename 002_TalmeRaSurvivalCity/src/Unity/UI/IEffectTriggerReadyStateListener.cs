/*
 * Receives the new boolean when the effect-trigger-ready flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEffectTriggerReadyStateListener {
        void IsEffectTriggerReadyChanged(bool newValue);
    }
}
