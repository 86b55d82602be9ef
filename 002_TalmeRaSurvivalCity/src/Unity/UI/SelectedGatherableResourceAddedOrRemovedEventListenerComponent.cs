/*
 * Stores one listener reference on a UI-context entity; the component is not unique.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class SelectedGatherableResourceAddedOrRemovedEventListenerComponent : IComponent {

  public ISelectedGatherableResourceAddedOrRemovedEventListener listener;
 }
}
