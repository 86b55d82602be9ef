/*
 * Receives the new boolean when the unique consumable-selected flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableSelectedUniqueStateListener {
        void IsConsumableSelectedChanged(bool newValue);
    }
}
