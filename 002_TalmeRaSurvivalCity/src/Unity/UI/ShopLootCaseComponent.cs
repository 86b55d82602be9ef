/*
 * Non-unique component tagging a UI-context entity with a TemplateId; it carries both the event-
 * and state-listener attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateEventListenerAttribute]
 [GenerateStateListenerAttribute]
 public class ShopLootCaseComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.TemplateId templateId;
 }
}
