/*
 * Marks UI entities with a survivor id. The plain entity index lets several entities share the
 * same id.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  [GenerateEventListener]
  public class AssignedSurvivorInfoComponent : Entitas.IComponent
  {
    [EntityIndex]
    public SurvivorId survivorId;
  }
}
