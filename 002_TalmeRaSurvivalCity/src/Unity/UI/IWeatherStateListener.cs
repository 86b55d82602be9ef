/*
 * Declares two callbacks: one receives the new TemplateId, the other takes nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeatherStateListener
    {
        void WeatherChanged(TemplateId newTemplateId);
        void WeatherRemoved();
    }
}
