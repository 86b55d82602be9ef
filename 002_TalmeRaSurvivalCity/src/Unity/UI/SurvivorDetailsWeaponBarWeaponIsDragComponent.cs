/*
 * Unique field-less UI flag with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class SurvivorDetailsWeaponBarWeaponIsDragComponent : Entitas.IComponent
  {
  }
}
