/*
 * Bundles the DroppableElement state listener systems: the notifier reacts to component changes,
 * and the initializer feeds new listeners their starting value.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DroppableElementStateListenerSystems : Entitas.Systems {
        public DroppableElementStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyDroppableElementStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallDroppableElementStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
