/*
 * Stores a single long value on a UI-context entity, with no unit enforced.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class LocalNotificationGameTimeToRealTimeOffsetComponent : IComponent {

  public long value;
 }
}
