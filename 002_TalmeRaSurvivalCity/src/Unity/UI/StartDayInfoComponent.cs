/*
 * Unique UI component that wraps one StartDayResponse, so only one response is held at a time,
 * with a generated state listener.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class StartDayInfoComponent : Entitas.IComponent
  {
    public StartDayResponse value;
  }
}
