/*
 * Server response for a day start: its UTC-second start time, missions, weather and season
 * template ids, a starving survivor id and a milestone id.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class StartDayResponse : IServerResponse
    {
        public long dayStartUtcSeconds;
        public MissionConfig[] missions;
        public TemplateId dayWeatherTemplateId;
        public TemplateId forecastWeatherTemplateId;
        public TemplateId nightWeatherTemplateId;
        public TemplateId seasonTemplateId;
        public SurvivorId starvingSurvivor;
        public TemplateId milestoneId;
    }
}
