/*
 * At most one UI entity holds this building id, activity type and remaining duration in seconds.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class AssignNewSurvivorInfoComponent : Entitas.IComponent
  {
    public CoreEntityId buildingEntityId;
    public PausableActivityType type;
    public long remainingDurationSeconds;
  }
}
