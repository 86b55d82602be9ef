using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// What a session starts from after signing in: the account's token and session id, the
    /// client version the server supports, and the player, village, location, downloadables,
    /// manifest and settings the server sent. All of it describes one account.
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

        public StartConfig(string authenticationToken, string supportedVersion, PlayerConfig playerConfig, VillageConfig villageConfig,
            LocationConfig locationConfig, DownloadablesConfig downloadablesConfig, ManifestConfig manifestConfig,
            PlayerViewSettings playerSettings, string sessionId)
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
