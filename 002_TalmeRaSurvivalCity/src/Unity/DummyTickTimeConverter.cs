/*
 * Converts between seconds and whole ticks using the configured time per tick.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DummyTickTimeConverter : ITickTimeConverter 
    {
        private TickTimeConfig tickTimeConfig;
        public DummyTickTimeConverter(TickTimeConfig tickTimeConfig)
        {
            this.tickTimeConfig = tickTimeConfig;
        }

        public int GetTicksForTime(float time)
        {
            // Rounds to the nearest tick. With timePerTick 0.1, a time of 0.26 gives 2.6 and
            // returns 3, which converts back to 0.3, so the fraction is lost.
            return Mathf.RoundToInt(time / tickTimeConfig.timePerTick);
        }

        public float GetTimeForTicks(int ticks)
        {
            return ticks * tickTimeConfig.timePerTick;
        }
    }
}
