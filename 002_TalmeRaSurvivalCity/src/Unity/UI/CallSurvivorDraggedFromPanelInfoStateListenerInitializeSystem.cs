/*
 * When an entity with a SurvivorDraggedFromPanelInfo state listener is added, this system at once
 * sends it the panel spot id its target was dragged from. This covers listeners that appear after
 * the state is set. Initialize hooks the group's add event and TearDown unhooks it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSurvivorDraggedFromPanelInfoStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorDraggedFromPanelInfoStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SurvivorDraggedFromPanelInfoStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // If no target is found, or the target has no drag-from-panel info, the listener is
            // skipped and relies on the on-change system for later updates.
            var target = uIContext.GetEntityWithId(listener.survivorDraggedFromPanelInfoStateListener.targetEntityId);
            if (target != null && target.hasSurvivorDraggedFromPanelInfo) {
                listener.survivorDraggedFromPanelInfoStateListener.listener
                    .SurvivorDraggedFromPanelInfoChanged((target.survivorDraggedFromPanelInfo.fromSurvivorPanelSpotId));
            }
        }
    }
}
