/*
 * Unique UI component that bundles an authentication token, a supported version string and a
 * session id with player, village, location, downloadables and manifest configs and the player
 * view settings. No listeners are generated for it.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class SocialConnectSwitchSuccessComponent : Entitas.IComponent
  {
    public string authenticationToken;
    public string supportedVersion;
    public TalmeRa.SurvivalCity.SVShared.PlayerConfig playerConfig;
    public TalmeRa.SurvivalCity.SVShared.VillageConfig villageConfig;
    public TalmeRa.SurvivalCity.SVShared.LocationConfig locationConfig;
    public TalmeRa.SurvivalCity.SVShared.DownloadablesConfig downloadablesConfig;
    public TalmeRa.SurvivalCity.SVShared.ManifestConfig manifestConfig;
    public TalmeRa.SurvivalCity.PlayerViewSettings playerSettings;
    public string sessionId;
  }
}
