/*
 * Unique UI-context component holding one int, so at most one entity carries it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 public class LocalNotificationIndexComponent : IComponent {

  public int value;
 }
}
