namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Values for the UI context's unique loading process, which holds how many core ticks to wait
    /// after loading before it counts as finished.
    /// </summary>
    public static class LoadingProcessType
    {
        /// <summary>
        /// No process is running, so there is nothing to wait for.
        /// </summary>
        public const int NoProcess = 0;
    }
}
