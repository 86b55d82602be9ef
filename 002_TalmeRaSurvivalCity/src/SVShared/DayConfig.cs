using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {
    /// <summary>
    /// Not marked [System.Serializable]; both time fields are UTC seconds held as long.
    /// </summary>
    public class DayConfig {
        public int number; //number of the day
        public DayPhaseType phase; //current phase of the day (daytime,nightime)
        public long dayStartUtcSeconds; //moment of current new day
        public long currentTimeUtcSeconds; //server time->to always have the same time
        public NightInfo nightInfo;
        public TemplateId weather;
        public TemplateId forecastWeather;
        public TemplateId nightWeather;
        public TemplateId season;
    }
}
