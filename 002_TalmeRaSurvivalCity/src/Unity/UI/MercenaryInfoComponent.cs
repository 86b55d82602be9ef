/*
 * Non-unique UI-context component referencing a mercenary's MetaEntityId; it carries both the
 * event- and state-listener attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateEventListenerAttribute]
 [GenerateStateListenerAttribute]
 public class MercenaryInfoComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.MetaEntityId mercenaryMetaEntityId;
 }
}
