/*
 * Non-unique field-less UI flag with a generated event listener rather than a state listener.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateEventListener]
  public class SurvivorDetailsWeaponBarItemComponent : Entitas.IComponent
  {
  }
}
