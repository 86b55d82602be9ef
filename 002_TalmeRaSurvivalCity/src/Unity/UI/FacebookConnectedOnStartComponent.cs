/*
 * Non-unique field-less flag, so any number of UI-context entities may carry it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class FacebookConnectedOnStartComponent : IComponent {

 }
}
