/*
 * Ties a UI entity to one core entity. The primary index forbids two entities with the same
 * target.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class SurvivorDetailsWeaponBarItemTargetComponent : Entitas.IComponent
  {
    [PrimaryEntityIndex]
    public CoreEntityId target;
  }
}
