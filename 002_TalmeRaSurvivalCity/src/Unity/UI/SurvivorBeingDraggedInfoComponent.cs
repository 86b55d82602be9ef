/*
 * Pairs a survivor id with a touch id on UI entities, with generated state and group-event
 * listeners.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  [GenerateGroupEventListener]
  public class SurvivorBeingDraggedInfoComponent : Entitas.IComponent
  {
    /// <summary>
    /// Primary index: only one entity can be dragged per survivor id.
    /// </summary>
    [PrimaryEntityIndex]
    public SurvivorId survivorId;
    public int touchId;
  }
}
