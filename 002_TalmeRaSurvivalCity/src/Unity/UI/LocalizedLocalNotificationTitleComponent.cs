/*
 * Holds a string on a UI-context entity; the component accepts null or empty.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class LocalizedLocalNotificationTitleComponent : IComponent {

  public string value;
 }
}
