/*
 * Links UI entities to a core entity id. It is not indexed, and has generated state and event
 * listeners.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  [GenerateEventListener]
  public class SurvivorDetailsSurvivorComponent : Entitas.IComponent
  {
    public CoreEntityId coreEntityId;
  }
}
