/*
 * Non-unique UI component that holds an integer amount, with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  public class WeaponUpgradeCostsCurrentWeaponPartsComponent : Entitas.IComponent
  {
    public int amount;
  }
}
