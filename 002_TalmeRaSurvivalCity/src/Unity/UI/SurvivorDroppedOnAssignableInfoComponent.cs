/*
 * Carries a survivor id, an assignable UI entity id and a touch id. It is neither unique nor
 * indexed.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class SurvivorDroppedOnAssignableInfoComponent : Entitas.IComponent
  {
    public SurvivorId assignedSurvivorId;
    public UIEntityId assignableEntityId;
    public int touchId;
  }
}
