/*
 * Receives the new boolean when the effect-trigger-released flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEffectTriggerReleasedStateListener {
        void IsEffectTriggerReleasedChanged(bool newValue);
    }
}
