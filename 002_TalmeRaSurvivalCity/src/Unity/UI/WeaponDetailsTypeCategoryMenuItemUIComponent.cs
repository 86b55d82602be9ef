/*
 * Gives UI entities a weapon type. The primary index allows only one entity per type, and state
 * and event listeners are generated.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  [GenerateEventListener]
  public class WeaponDetailsTypeCategoryMenuItemUIComponent : Entitas.IComponent
  {
    [PrimaryEntityIndex]
    public WeaponType type;
  }
}
