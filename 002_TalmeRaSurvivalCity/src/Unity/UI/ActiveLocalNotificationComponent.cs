/*
 * Attaches a LocalNotification to an entity in the UI context as a one-field Entitas component.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class ActiveLocalNotificationComponent : IComponent {

  public LocalNotification value;
 }
}
