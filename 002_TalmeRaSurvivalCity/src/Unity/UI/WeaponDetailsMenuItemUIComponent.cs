/*
 * Ties UI entities to a core entity id. It is not indexed, and has a generated event listener.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateEventListener]
  public class WeaponDetailsMenuItemUIComponent : Entitas.IComponent
  {
    public CoreEntityId target;
  }
}
