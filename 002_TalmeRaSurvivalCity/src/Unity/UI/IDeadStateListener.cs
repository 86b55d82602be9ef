/*
 * Receives the new boolean when the dead flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDeadStateListener {
        void IsDeadChanged(bool newValue);
    }
}
