/*
 * Links UI entities to a meta entity id. It is neither unique nor indexed, and has a generated
 * state listener.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  public class LockedSurvivorInfoComponent : Entitas.IComponent
  {
    public MetaEntityId metaEntityId;
  }
}
