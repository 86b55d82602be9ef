/*
 * Receives the new boolean when the destroy flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDestroyStateListener {
        void IsDestroyChanged(bool newValue);
    }
}
