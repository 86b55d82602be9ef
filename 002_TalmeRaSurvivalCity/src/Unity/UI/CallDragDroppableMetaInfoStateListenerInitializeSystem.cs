/*
 * Gives each DragDroppableMetaInfo state listener its target's current value as soon as the
 * listener appears. Initialize subscribes to the listener group's OnEntityAdded event, and each
 * entering entity has its target id resolved through the UI context. TearDown unsubscribes and
 * nulls the group, so it relies on Initialize having run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDragDroppableMetaInfoStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDragDroppableMetaInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.DragDroppableMetaInfoStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// This runs once per entry into the group. A missing target, or one without the component,
        /// sends nothing, and the listener then waits for
        /// NotifyDragDroppableMetaInfoStateListenerOnChangeSystem.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            UIEntity target = uIContext.GetEntityWithId(listener.dragDroppableMetaInfoStateListener.targetEntityId);
            if (target != null && target.hasDragDroppableMetaInfo) {
                listener.dragDroppableMetaInfoStateListener.listener.DragDroppableMetaInfoChanged(target.dragDroppableMetaInfo.metaEntityId);
            }
        }
    }
}
