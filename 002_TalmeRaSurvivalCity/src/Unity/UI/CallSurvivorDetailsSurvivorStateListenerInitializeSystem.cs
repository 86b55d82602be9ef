/*
 * When an entity with a SurvivorDetailsSurvivor state listener is added, this system at once sends
 * it its target's current coreEntityId. This covers listeners registered after the state already
 * exists. Initialize hooks the group's add event and TearDown unhooks it, so TearDown depends on
 * Initialize having run first.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSurvivorDetailsSurvivorStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorDetailsSurvivorStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SurvivorDetailsSurvivorStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // The target is looked up by the id stored on the listener. If that id matches no
            // entity, or the entity has no SurvivorDetailsSurvivor, nothing is sent.
            var target = uIContext.GetEntityWithId(listener.survivorDetailsSurvivorStateListener.targetEntityId);
            if (target != null && target.hasSurvivorDetailsSurvivor) {
                listener.survivorDetailsSurvivorStateListener.listener
                    .SurvivorDetailsSurvivorChanged((target.survivorDetailsSurvivor.coreEntityId));
            }
        }
    }
}
