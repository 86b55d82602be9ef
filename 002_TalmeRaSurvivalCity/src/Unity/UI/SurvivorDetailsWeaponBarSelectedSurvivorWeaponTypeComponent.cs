/*
 * Non-unique UI component that holds one weapon type, with no listeners.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class SurvivorDetailsWeaponBarSelectedSurvivorWeaponTypeComponent : Entitas.IComponent
  {
    public WeaponType weaponType;
  }
}
