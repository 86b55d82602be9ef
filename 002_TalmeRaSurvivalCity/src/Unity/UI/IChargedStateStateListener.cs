/*
 * Receives the new boolean when the charged-state flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IChargedStateStateListener {
        void IsChargedStateChanged(bool newValue);
    }
}
