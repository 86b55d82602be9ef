using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// What a session starts with after login: the authentication token, the supported version,
    /// the player's, village's and location's configs, the downloadables and manifest, the view
    /// settings and the session id. A reload after an account switch starts from a new one.
    /// </summary>
    public class StartConfig
    {
        public readonly string authenticationToken;
        public readonly string supportedVersion;
        public readonly PlayerConfig playerConfig;
        public readonly VillageConfig villageConfig;
        public readonly LocationConfig locationConfig;
        public readonly DownloadablesConfig downloadablesConfig;
        public readonly ManifestConfig manifestConfig;
        public readonly PlayerViewSettings playerSettings;
        public readonly string sessionId;

        public StartConfig(string authenticationToken, string supportedVersion, PlayerConfig playerConfig,
            VillageConfig villageConfig, LocationConfig locationConfig, DownloadablesConfig downloadablesConfig,
            ManifestConfig manifestConfig, PlayerViewSettings playerSettings, string sessionId)
        {
            this.authenticationToken = authenticationToken;
            this.supportedVersion = supportedVersion;
            this.playerConfig = playerConfig;
            this.villageConfig = villageConfig;
            this.locationConfig = locationConfig;
            this.downloadablesConfig = downloadablesConfig;
            this.manifestConfig = manifestConfig;
            this.playerSettings = playerSettings;
            this.sessionId = sessionId;
        }
    }
}
