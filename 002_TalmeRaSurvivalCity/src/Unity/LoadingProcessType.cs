namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The kinds of loading process, each given as the number of core ticks the loading waits
    /// after its loads are done (the coreTickBuffer of the loading process).
    /// </summary>
    public static class LoadingProcessType
    {
        /// <summary>
        /// No process is running: nothing to wait for.
        /// </summary>
        public const int NoProcess = 0;
    }
}
