/*
 * Non-unique field-less UI flag that any number of entities may carry.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class SurvivorDetailsWeaponBarEmptyItemComponent : Entitas.IComponent
  {
  }
}
