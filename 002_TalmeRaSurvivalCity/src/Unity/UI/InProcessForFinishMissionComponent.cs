/*
 * Non-unique field-less flag; any number of UI-context entities may carry it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class InProcessForFinishMissionComponent : IComponent {

 }
}
