/*
 * When an entity with a drag-flag listener is added, this system tells it at once if the
 * context-wide drag flag is set. Unlike the per-target systems, it needs no target id because the
 * flag lives on the context itself. Initialize subscribes to the group's add event and TearDown
 * unsubscribes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // When the flag is off, the listener gets no initial call, not a false value.
            if (!uIContext.isSurvivorDetailsWeaponBarWeaponIsDrag) {
                    return;
                }
            listener.survivorDetailsWeaponBarWeaponIsDragUniqueStateListener.listener
                .IsSurvivorDetailsWeaponBarWeaponIsDragChanged((true));
        }
    }
}
