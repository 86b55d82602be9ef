/*
 * Unique UI-context component holding an integer core tick buffer, carrying both the event- and
 * state-listener attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateEventListenerAttribute]
 [GenerateStateListenerAttribute]
 public class LoadingProcessComponent : IComponent {

  public int coreTickBuffer;
 }
}
