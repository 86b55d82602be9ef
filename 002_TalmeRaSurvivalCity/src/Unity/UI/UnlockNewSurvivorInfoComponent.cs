/*
 * Unique UI component that holds one core survivor entity id, with a generated state listener.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class UnlockNewSurvivorInfoComponent : Entitas.IComponent
  {
    public CoreEntityId survivorEntityId;
  }
}
