/*
 * UI component keyed by a core survivor entity id, with generated state and event listeners.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  [GenerateEventListener]
  public class LockedNewSurvivorInfoComponent : Entitas.IComponent
  {
    /// <summary>
    /// Primary index: two entities cannot hold the same survivor entity id.
    /// </summary>
    [PrimaryEntityIndex]
    public CoreEntityId survivorEntityId;
  }
}
