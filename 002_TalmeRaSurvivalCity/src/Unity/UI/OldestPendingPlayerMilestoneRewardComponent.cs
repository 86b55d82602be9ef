/*
 * Unique UI-context component holding one CoreEntityId; being unique, at most one entity
 * references such a reward at a time.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class OldestPendingPlayerMilestoneRewardComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.CoreEntityId coreEntityId;
 }
}
