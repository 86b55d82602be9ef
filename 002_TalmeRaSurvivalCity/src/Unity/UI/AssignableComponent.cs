/*
 * Field-less, non-unique UI flag, set through its is-property, with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  public class AssignableComponent : Entitas.IComponent
  {
  }
}
