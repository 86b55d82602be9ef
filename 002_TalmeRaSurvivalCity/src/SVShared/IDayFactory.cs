/*
 * Builds a day in two steps. CreateDay sets it up from a DayConfig, using the injected wave
 * balance loader, random numbers and night loader. StartDay applies three weather templates and a
 * UTC start time in seconds.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IDayFactory
    {
        void CreateDay(CoreContext coreContext, MetaContext metaContext, DayConfig dayConfig, INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService, 
                       IRandomNumberService randomNumberService, INightLoader nightLoader);
        void StartDay(CoreContext coreContext, TemplateId dayWeatherTemplateId, TemplateId forecastWeatherTemplateId, TemplateId nightWeatherTemplateId, long dayStartUtcSeconds);
    }
}
