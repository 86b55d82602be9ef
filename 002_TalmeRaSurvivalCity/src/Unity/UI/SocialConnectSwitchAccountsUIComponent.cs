/*
 * Unique UI-context component bundling a display name, a level, a SocialSystemIds value and a
 * SocialSwitchAction; only one such entity exists at a time.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class SocialConnectSwitchAccountsUIComponent : IComponent {

  public string displayName;
  public int level;
  public SocialSystemIds socialSystemId;
  public SocialSwitchAction socialSwitchAction;
 }
}
