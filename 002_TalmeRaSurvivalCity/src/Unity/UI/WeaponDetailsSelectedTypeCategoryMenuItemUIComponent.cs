/*
 * Non-unique field-less UI flag with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  public class WeaponDetailsSelectedTypeCategoryMenuItemUIComponent : Entitas.IComponent
  {
  }
}
