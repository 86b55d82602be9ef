/*
 * Unique UI component that holds a display name and an integer level, with a generated state
 * listener.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class StrangerPlayerInfoOnVisitComponent : Entitas.IComponent
  {
    public string displayName;
    public int level;
  }
}
