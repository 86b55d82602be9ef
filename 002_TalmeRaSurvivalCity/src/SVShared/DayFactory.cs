/*
 * Sets up the core context's day state from a day config, and later moves it from morning into
 * daytime. CreateDay branches on the config's phase. Morning and day set their phase flag, and all
 * three phases record the date from the config's day number and start time. For night, the night's
 * balance values are loaded into the meta context when none exist yet for that night id, and then
 * the night is set on the core context. Every singleton entity touched gets a dependency on the
 * village entity's id. StartDay needs a date to exist already, because it keeps the current day
 * number and replaces only the start time.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared
{
   public class DayFactory: IDayFactory
    {
        public void CreateDay(CoreContext coreContext, MetaContext metaContext, DayConfig dayConfig, INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService, IRandomNumberService randomNumberService, INightLoader nightLoader)
        {
            // Each call builds exactly one phase. A phase other than these three has no case and
            // leaves both contexts unchanged.
            switch (dayConfig.phase)
            {
                case DayPhaseType.Morning:
                    coreContext.isMorning = true;
                    // Setting the flag is what makes morningEntity exist, so the dependency can
                    // only be added after it.
                    coreContext.morningEntity.AddDependency(coreContext.villageEntity.id.value);
                    coreContext.SetDate(dayConfig.number, dayConfig.dayStartUtcSeconds);
                    coreContext.dateEntity.AddDependency(coreContext.villageEntity.id.value);
                    break;
                    
                case DayPhaseType.Day:
                    coreContext.isDay = true;
                    coreContext.dayEntity.AddDependency(coreContext.villageEntity.id.value);
                    coreContext.SetDate(dayConfig.number, dayConfig.dayStartUtcSeconds);
                    coreContext.dateEntity.AddDependency(coreContext.villageEntity.id.value);
                    break;
                    
                case DayPhaseType.Night:
                    NightInfo nightInfo = dayConfig.nightInfo;
                    NightId nightId = new NightId { value = nightInfo.id };
                    // This lookup checks whether this night's balance values are already in the
                    // meta context, so they are loaded at most once per night id.
                    MetaEntity nightMetaEntityWithNightBalanceValues = metaContext.GetEntityWithNightBalanceValues(nightId);

                    //if previous day has lost, next day was already loaded
                    if (nightMetaEntityWithNightBalanceValues == null)
                    {
                        // The load fills the meta context with this night's wave balance values
                        // and draws on the random number service. The second lookup below relies
                        // on this having happened.
                        nightWaveBalanceValuesLoaderService.LoadNightWaveBalanceValuesForSpecificNight(nightId, randomNumberService, nightLoader, metaContext);
                    }
                    // The entity is looked up again instead of reusing the first result, because
                    // that result is null whenever the load above ran.
                    MetaEntity nightMetaEntity = metaContext.GetEntityWithNightBalanceValues(nightId);
                    NightBalanceValuesComponent nightBalanceValues = nightMetaEntity.nightBalanceValues;
                    coreContext.SetDate(dayConfig.number, dayConfig.dayStartUtcSeconds);
                    coreContext.dateEntity.AddDependency(coreContext.villageEntity.id.value);
                    // Unlike the morning and day cases, no phase flag is set here; the night is
                    // identified by its id instead.
                    coreContext.SetNight(nightId);
                    break;
            }
        }
        
        /// <summary>
        /// Moves from morning into day. It clears morning, sets day, turns on the day, forecast and
        /// night weather flags with their templates, and turns active weather off. The weather
        /// flags must be set before ReplaceWeather, since the flags are what create those weather
        /// entities.
        /// </summary>
        public void StartDay(CoreContext coreContext, TemplateId dayWeatherTemplateId, TemplateId forecastWeatherTemplateId, TemplateId nightWeatherTemplateId, long dayStartUtcSeconds)
        {
            coreContext.isMorning = false;
            coreContext.isDay = true;
            coreContext.isDayWeather = true;
            coreContext.isNightWeather = true;
            coreContext.isForecastWeather = true;
            coreContext.isActiveWeather = false;
            coreContext.dayWeatherEntity.ReplaceWeather(dayWeatherTemplateId);
            coreContext.forecastWeatherEntity.ReplaceWeather(forecastWeatherTemplateId);
            coreContext.nightWeatherEntity.ReplaceWeather(nightWeatherTemplateId);
            // The day entity gets its dependency without a check. Adding it twice would hit an
            // existing component, so StartDay is expected to follow a morning phase rather than a
            // day phase.
            coreContext.dayEntity.AddDependency(coreContext.villageEntity.id.value);
            coreContext.ReplaceDate(coreContext.date.day, dayStartUtcSeconds);
            // The date entity keeps any dependency it already has, for example one from CreateDay,
            // and gets one only when it has none.
            if(!coreContext.dateEntity.hasDependency)
            {
                coreContext.dateEntity.AddDependency(coreContext.villageEntity.id.value);
            }
        }
    }
}
