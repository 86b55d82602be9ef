/*
 * Links a UI-context entity to a CoreEntityId, indexed so all entities sharing one id can be
 * looked up together.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class LocalNotificationConstructionTargetComponent : IComponent {

  [EntityIndex]
  public TalmeRa.SurvivalCity.SVShared.CoreEntityId value;
 }
}
