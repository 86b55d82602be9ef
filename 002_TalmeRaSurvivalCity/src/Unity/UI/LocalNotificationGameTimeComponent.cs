/*
 * Holds a GameTime value on a non-unique UI-context entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class LocalNotificationGameTimeComponent : IComponent {

  public TalmeRa.SurvivalCity.GameTime value;
 }
}
