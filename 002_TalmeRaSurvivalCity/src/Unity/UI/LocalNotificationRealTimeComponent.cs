/*
 * Holds a System.DateTime on a UI-context entity; its Kind is not constrained here.
 */
using Entitas;
using System;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class LocalNotificationRealTimeComponent : IComponent {

  public DateTime value;
 }
}
