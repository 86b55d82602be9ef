/*
 * When an entity with a SurvivorInPanelSpot state listener is added, this system sends it the
 * current panel spot value of its target entity straight away. Initialize subscribes to the
 * group's add event and TearDown removes the subscription.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSurvivorInPanelSpotStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorInPanelSpotStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SurvivorInPanelSpotStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // Both a null lookup and a target without a SurvivorInPanelSpot lead to no call for
            // this listener.
            var target = uIContext.GetEntityWithId(listener.survivorInPanelSpotStateListener.targetEntityId);
            if (target != null && target.hasSurvivorInPanelSpot) {
                listener.survivorInPanelSpotStateListener.listener
                    .SurvivorInPanelSpotChanged((target.survivorInPanelSpot.value));
            }
        }
    }
}
