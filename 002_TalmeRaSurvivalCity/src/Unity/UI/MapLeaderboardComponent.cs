/*
 * UI-context component keyed by MapId through a primary entity index, so each MapId maps to at
 * most one entity and adding a duplicate key makes Entitas throw.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateEventListenerAttribute]
 [GenerateStateListenerAttribute]
 public class MapLeaderboardComponent : IComponent {

  [PrimaryEntityIndex]
  public TalmeRa.SurvivalCity.SVShared.MapId mapId;
 }
}
