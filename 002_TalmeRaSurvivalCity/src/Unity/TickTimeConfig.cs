using System;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Settings of the fixed simulation tick: the game time one tick stands for, how many ticks
    /// one frame may run at most, and the largest client frame time that is taken into account.
    /// </summary>
    [Serializable]
    public class TickTimeConfig
    {
        /// <summary>
        /// Seconds per tick, for example 0.1 for ten ticks a second.
        /// </summary>
        public float timePerTick = 0.1f;
        public int maxTicks = 5;
        /// <summary>
        /// Seconds; a longer frame (for example after the app was paused) counts as this long.
        /// </summary>
        public float maxClientDeltaTime = 0.5f;
    }
}
