/*
 * Unique UI-context component gathering an authentication token, a version string, a session id
 * and the shared player, village, location, downloadables and manifest configs plus view settings
 * into one snapshot; because it is unique, only one such snapshot can exist in the context at a
 * time.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 public class FacebookSwitchSuccessComponent : IComponent {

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
