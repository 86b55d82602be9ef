/*
 * Action carrying the full result of a successful account switch: a new authentication token and
 * session id, the supported version, and the player, village, location, downloadables, manifest
 * and player view settings configs. All of these sit in one component so they arrive together.
 */
using Newtonsoft.Json;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class FacebookSwitchAccountsSuccessActionComponent : Entitas.IComponent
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
