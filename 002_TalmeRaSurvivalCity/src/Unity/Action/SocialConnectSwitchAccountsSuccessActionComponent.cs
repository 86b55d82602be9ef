/*
 * Action carrying the result of a successful social-connect account switch: a new authentication
 * token and session id, the supported version, and the player, village, location, downloadables,
 * manifest and view-settings configs, all held together in one component.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SocialConnectSwitchAccountsSuccessActionComponent : Entitas.IComponent
    {
        public string authenticationToken;
        public string supportedVersion;
        public PlayerConfig playerConfig;
        public VillageConfig villageConfig;
        public LocationConfig locationConfig;
        public DownloadablesConfig downloadablesConfig;
        public ManifestConfig manifestConfig;
        public PlayerViewSettings playerSettings;
        public string sessionId;
    }
}
#pragma warning restore CS1591
