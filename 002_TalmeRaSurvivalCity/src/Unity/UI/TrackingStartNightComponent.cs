/*
 * Unique UI component that holds an array of survivor ids, with no listeners.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class TrackingStartNightComponent : Entitas.IComponent
  {
    public SurvivorId[] usedSurvivorForNight;
  }
}
