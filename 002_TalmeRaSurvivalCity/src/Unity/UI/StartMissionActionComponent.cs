/*
 * Unique UI-context component holding one MissionId, so at most one entity carries a pending
 * mission id this way.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class StartMissionActionComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.MissionId missionId;
 }
}
