/*
 * UTC clock helpers: the current time in seconds and as a DateTime, tomorrow's midnight,
 * conversion from seconds, and same-day checks.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IUtcTimeService
    {        
        long NowInSeconds { get; }
        DateTime Now { get; }
        DateTime TomorrowMidnight { get; }
        DateTime FromSeconds(long seconds);

        int SecondsLeftUntilNextDay(long utcSeconds);
        bool IsToday(long seconds);
    }
}
