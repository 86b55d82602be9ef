/*
 * Delivers the current DroppableElementValue of a listener's target the moment that listener
 * enters its group. Initialize subscribes to OnEntityAdded on the listener group, and TearDown
 * removes the handler and drops the group. The two context arguments split roles: one supplies the
 * listener group and the other resolves target ids.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDroppableElementValueStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDroppableElementValueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.DroppableElementValueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// The listener receives the target's uiEntityId. No call is made when the target is absent
        /// or lacks DroppableElementValue, so the listener keeps its prior state until a change
        /// arrives.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            UIEntity target = uIContext.GetEntityWithId(listener.droppableElementValueStateListener.targetEntityId);
            if (target != null && target.hasDroppableElementValue) {
                listener.droppableElementValueStateListener.listener.DroppableElementValueChanged(target.droppableElementValue.uiEntityId);
            }
        }
    }
}
