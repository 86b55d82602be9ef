/*
 * Receives the new boolean when the unique destroy-ruin UI flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDestroyRuinUIUniqueStateListener {
        void IsDestroyRuinUIChanged(bool newValue);
    }
}
