/*
 * UTC time helpers that express times as whole seconds since the Unix epoch, with day boundaries
 * at UTC midnight.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class UtcTimeService : IUtcTimeService
    {
        readonly DateTime START = new DateTime(1970, 1, 1, 0, 0, 0);

        public long NowInSeconds
        {
            // TotalSeconds is converted to a long with rounding.
            get =>Convert.ToInt64(DateTime.UtcNow.Subtract(START).TotalSeconds);
        }

        public DateTime Now => DateTime.UtcNow;

        public DateTime TomorrowMidnight => DateTime.UtcNow.Date.AddDays(1);

        /// <summary>
        /// The day index is the number of whole 86400-second days. Example: 90000 seconds falls on
        /// day 1.
        /// </summary>
        private int GetDayForSeconds(long seconds) => Convert.ToInt32(Math.Floor(seconds / (24d * 60d * 60d)));

        public bool IsToday(long seconds) => GetDayForSeconds(NowInSeconds) == GetDayForSeconds(seconds);

        /// <summary>
        /// Example: 90000 % 86400 = 3600, which leaves 82800 seconds. A value exactly on midnight
        /// yields the full 86400.
        /// </summary>
        public int SecondsLeftUntilNextDay(long utcSeconds) => (int)(24 * 60 * 60 - (utcSeconds % (24 * 60 * 60)));

        public DateTime FromSeconds(long seconds) => START.AddSeconds(seconds);
    }
}
