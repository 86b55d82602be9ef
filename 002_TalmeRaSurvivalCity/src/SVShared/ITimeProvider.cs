namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ITimeProvider
    {
        /// <summary>
        /// The real time in seconds since the game started.
        /// </summary>
        float SecondsSinceStartup { get; }

        /// <summary>
        /// The time in seconds it took to complete the last frame
        /// </summary>
        float DeltaTime { get; }

        /// <summary>
        /// The current "speed" of the time being processed in seconds.
        /// A value of 1.0 equals a real time process. Higher values are "faster".
        /// </summary>
        float TimeScale { get; }
    }
}
