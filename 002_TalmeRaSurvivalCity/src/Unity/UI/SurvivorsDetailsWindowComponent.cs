/*
 * Unique field-less UI flag with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class SurvivorsDetailsWindowComponent : Entitas.IComponent
  {
  }
}
