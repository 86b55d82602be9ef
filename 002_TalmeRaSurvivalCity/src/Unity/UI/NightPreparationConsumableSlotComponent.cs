/*
 * Non-unique field-less flag tagged only with the event-listener attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateEventListenerAttribute]
 public class NightPreparationConsumableSlotComponent : IComponent {

 }
}
