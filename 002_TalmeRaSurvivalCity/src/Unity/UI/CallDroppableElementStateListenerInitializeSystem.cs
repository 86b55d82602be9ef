/*
 * Sends a newly added DroppableElement state listener the current value of its target. Initialize
 * hooks the listener group's OnEntityAdded event, and each entering listener's target id is looked
 * up in the UI context. TearDown detaches the handler and clears the group field, so it depends on
 * Initialize having set it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDroppableElementStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDroppableElementStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.DroppableElementStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// If the id resolves to nothing or the target has no DroppableElement, the listener gets
        /// no initial call.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            UIEntity target = uIContext.GetEntityWithId(listener.droppableElementStateListener.targetEntityId);
            if (target != null && target.hasDroppableElement) {
                listener.droppableElementStateListener.listener.DroppableElementChanged(target.droppableElement.uiEntityId);
            }
        }
    }
}
