/*
 * Unique UI component that holds only a display name and a level, with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class SwitchGameCenterAccountUIInfoComponent : Entitas.IComponent
  {
    public string displayName;
    public int level;
  }
}
