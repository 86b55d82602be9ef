/*
 * Receives the new boolean when the unique day flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDayUniqueStateListener {
        void IsDayChanged(bool newValue);
    }
}
