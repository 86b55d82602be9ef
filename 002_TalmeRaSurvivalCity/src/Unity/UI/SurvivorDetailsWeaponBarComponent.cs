/*
 * Unique field-less UI flag, so only one entity can carry it at a time.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class SurvivorDetailsWeaponBarComponent : Entitas.IComponent
  {
  }
}
