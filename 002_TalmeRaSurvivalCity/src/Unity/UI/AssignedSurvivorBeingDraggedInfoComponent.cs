/*
 * Ties a dragged survivor id to an assignable UI entity and a touch id.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class AssignedSurvivorBeingDraggedInfoComponent : Entitas.IComponent
  {
    /// <summary>
    /// Primary index: no two entities may share a survivor id.
    /// </summary>
    [PrimaryEntityIndex]
    public SurvivorId survivorId;
    public UIEntityId assignableEntityId;
    public int touchId;
  }
}
