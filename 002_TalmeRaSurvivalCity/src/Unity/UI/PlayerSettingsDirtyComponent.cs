/*
 * Non-unique field-less flag that any number of UI-context entities may carry.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsDirtyComponent : IComponent {

 }
}
