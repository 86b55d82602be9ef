/*
 * Holds one string on a UI-context entity; null or empty is not rejected here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class LocalizedLocalNotificationBodyComponent : IComponent {

  public string value;
 }
}
