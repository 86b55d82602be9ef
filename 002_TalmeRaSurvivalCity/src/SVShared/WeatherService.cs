/*
 * Replaces the day, night and forecast weather. It clears the three context-level weather flags,
 * then creates one entity per weather in the day config and flags each with its role.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class WeatherService : IWeatherService
    {
        public void SetDayWeather(IWeatherFactory weatherFactory, CoreContext coreContext, MetaContext metaContext, DayConfig dayConfig)
        {
            // Clearing the flags first leaves no older entity holding them when the new entities
            // are flagged below.
            coreContext.isDayWeather = false;
            coreContext.isNightWeather = false;
            coreContext.isForecastWeather = false;

            var dayWeatherEntity = weatherFactory.Create(dayConfig.weather, coreContext, metaContext);
            dayWeatherEntity.isDayWeather = true;

            var nighthWeatherEntity = weatherFactory.Create(dayConfig.nightWeather, coreContext, metaContext);
            nighthWeatherEntity.isNightWeather = true;

            var forecastWeatherEntity = weatherFactory.Create(dayConfig.forecastWeather, coreContext, metaContext);
            forecastWeatherEntity.isForecastWeather = true;
        }
    }

}
