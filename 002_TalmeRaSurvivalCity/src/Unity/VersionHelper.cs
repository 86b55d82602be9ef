namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The build's version code, the number that goes up with every build (as opposed to the
    /// version name in Application.version). Taken from the game assembly's version.
    /// </summary>
    public static class VersionHelper
    {
        public static string GetBuildVersionCode()
        {
            var version = typeof(VersionHelper).Assembly.GetName().Version;
            return version == null ? "0" : version.Build.ToString();
        }
    }
}
