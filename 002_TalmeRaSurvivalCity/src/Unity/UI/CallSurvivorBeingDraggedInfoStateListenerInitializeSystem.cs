/*
 * When an entity with a SurvivorBeingDraggedInfo state listener is added to the listener context,
 * this system at once sends it the current drag info of its target entity. This lets a listener
 * created after the state was set still receive that state. Initialize subscribes to the group's
 * add event and TearDown unsubscribes. TearDown reads the group Initialize stored, so it must run
 * after Initialize.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSurvivorBeingDraggedInfoStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorBeingDraggedInfoStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SurvivorBeingDraggedInfoStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // The listener is read from one context and its target from the other. No call is made
            // if the lookup yields null or the target lacks the component. In that case the
            // listener waits for the on-change system to report a later change.
            var target = uIContext.GetEntityWithId(listener.survivorBeingDraggedInfoStateListener.targetEntityId);
            if (target != null && target.hasSurvivorBeingDraggedInfo) {
                listener.survivorBeingDraggedInfoStateListener.listener
                    .SurvivorBeingDraggedInfoChanged(target.survivorBeingDraggedInfo.survivorId, target.survivorBeingDraggedInfo.touchId);
            }
        }
    }
}
