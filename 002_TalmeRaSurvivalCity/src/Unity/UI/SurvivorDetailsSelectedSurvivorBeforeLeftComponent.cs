/*
 * Non-unique UI component that stores a core entity id, with no index or listeners.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class SurvivorDetailsSelectedSurvivorBeforeLeftComponent : Entitas.IComponent
  {
    public CoreEntityId coreEntityId;
  }
}
