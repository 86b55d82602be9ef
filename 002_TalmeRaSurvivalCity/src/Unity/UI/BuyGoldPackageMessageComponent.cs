/*
 * Carries a TemplateId on a UI-context entity; it is not unique, so several such entities can
 * coexist.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateGroupEventListenerAttribute]
 public class BuyGoldPackageMessageComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.TemplateId templateId;
 }
}
