/*
 * Bundles the DroppableElementValue change notifier with the system that hands new listeners their
 * target's current value.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DroppableElementValueStateListenerSystems : Entitas.Systems {
        public DroppableElementValueStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyDroppableElementValueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallDroppableElementValueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
