/*
 * Receives the new boolean when the unique day-weather flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDayWeatherUniqueStateListener {
        void IsDayWeatherChanged(bool newValue);
    }
}
