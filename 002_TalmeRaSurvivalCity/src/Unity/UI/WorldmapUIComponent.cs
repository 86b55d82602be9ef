/*
 * Unique UI-context component holding a MapId; unlike MapLeaderboard it declares no index on that
 * id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class WorldmapUIComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.MapId mapId;
 }
}
