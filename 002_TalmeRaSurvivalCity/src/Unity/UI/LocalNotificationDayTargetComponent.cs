/*
 * Links a UI-context entity to a CoreEntityId under a plain entity index, so several entities may
 * share it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class LocalNotificationDayTargetComponent : IComponent {

  [EntityIndex]
  public TalmeRa.SurvivalCity.SVShared.CoreEntityId value;
 }
}
