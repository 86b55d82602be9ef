/*
 * Unique UI component that carries the target game time, with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class SkipTimeActionComponent : Entitas.IComponent
  {
    public GameTime targetGameTime;
  }
}
