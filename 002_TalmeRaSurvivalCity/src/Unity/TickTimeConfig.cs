namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The fixed step of the simulation: the seconds per tick, the most ticks run in one frame
    /// (scaled with the simulation speed), and the longest client frame time counted.
    /// </summary>
    [System.Serializable]
    public class TickTimeConfig
    {
        /// <summary>
        /// 30 ticks a second, the rate at which the balance values count their tick durations.
        /// </summary>
        public float timePerTick = 1f / 30f;
        public int maxTicks = 4;
        public float maxClientDeltaTime = 0.25f;
    }
}
