/*
 * Unique UI-context component naming a finished mission and, for each survivor in the array, the
 * experience and level held beforehand.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
 /// <summary>
 /// Plain class, not a component, recording one survivor's id with the experience and level before
 /// the mission finished.
 /// </summary>
 public class SurvivorMissionInfo {
  public SurvivorId survivorId;
  public float experienceBeforeFinishMission;
  public int levelBeforeFinishMission;
 }

 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class FinishMissionInfoComponent : IComponent {
  public MissionId missionId;
  public SurvivorMissionInfo[] survivorMissionInfos;
 }
}
