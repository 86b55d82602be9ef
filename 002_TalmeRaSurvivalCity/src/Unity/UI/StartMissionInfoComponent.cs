/*
 * Unique component holding an int difficulty and a long duration; the component enforces no range
 * or unit.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class StartMissionInfoComponent : IComponent {

  public int difficulty;
  public long duration;
 }
}
