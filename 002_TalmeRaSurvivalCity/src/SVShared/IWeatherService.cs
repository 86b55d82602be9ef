/*
 * Sets the day's weather from a DayConfig through the weather factory it is given.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IWeatherService
    {
        void SetDayWeather(IWeatherFactory weatherFactory, CoreContext coreContext, MetaContext metaContext, DayConfig dayConfig);
    }
}
