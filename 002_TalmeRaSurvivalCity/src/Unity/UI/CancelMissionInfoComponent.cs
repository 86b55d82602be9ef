/*
 * Unique UI-context component pairing a SurvivorId with a MissionId, so only one such pair exists
 * at once.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 public class CancelMissionInfoComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.SurvivorId survivorId;
  public TalmeRa.SurvivalCity.SVShared.MissionId missionId;
 }
}
