/*
 * Unique UI component that holds one weapon type, with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class WeaponDetailsShowForTypeComponent : Entitas.IComponent
  {
    public WeaponType type;
  }
}
