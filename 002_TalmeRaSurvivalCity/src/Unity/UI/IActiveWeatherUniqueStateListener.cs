/*
 * A single callback carrying the new active-weather flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IActiveWeatherUniqueStateListener
    {
        void IsActiveWeatherChanged(
                    bool newValue
        );
    }
}
