/*
 * Unique UI component that pairs a duration in seconds, stored as a long, with its costs.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class TimeSkipInfoComponent : Entitas.IComponent
  {
    public long seconds;
    public Costs costs;
  }
}
