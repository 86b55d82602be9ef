/*
 * Unique field-less UI flag for the removal action, with a generated state listener.
 */
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class RemoveSurvivorFromVillageActionComponent : Entitas.IComponent
  {
  }
}
