/*
 * Unique UI component that holds a display name, a level, a social system id and a switch action,
 * with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class SwitchAccountUIInfoComponent : Entitas.IComponent
  {
    public string displayName;
    public int level;
    public SocialSystemIds socialSystemId;
    public SocialSwitchAction socialSwitchAction;
  }
}
