/*
 * Non-unique field-less UI flag, so any number of entities may carry it, with a generated state
 * listener.
 */
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  public class LockedAssignedSurvivorComponent : Entitas.IComponent
  {
  }
}
