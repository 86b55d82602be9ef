/*
 * Receives the new boolean when the charging-state flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IChargingStateStateListener {
        void IsChargingStateChanged(bool newValue);
    }
}
