/*
 * Receives the new boolean when the unique day-preparation UI flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDayPreparationUIUniqueStateListener {
        void IsDayPreparationUIChanged(bool newValue);
    }
}
