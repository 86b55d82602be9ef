/*
 * Non-unique field-less UI flag with generated state and event listeners.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  [GenerateEventListener]
  public class UnlockedSurvivorRewardInfoComponent : Entitas.IComponent
  {
  }
}
