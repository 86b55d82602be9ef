/*
 * Receives the new boolean when the effect-trigger-active flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEffectTriggerActiveStateListener {
        void IsEffectTriggerActiveChanged(bool newValue);
    }
}
