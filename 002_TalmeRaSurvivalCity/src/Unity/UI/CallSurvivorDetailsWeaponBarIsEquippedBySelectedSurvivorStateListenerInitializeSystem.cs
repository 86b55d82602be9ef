/*
 * When an entity with an equipped-by-selected-survivor flag listener is added, this system tells
 * it about its target's flag right away. It only ever sends true. An unset flag produces no call,
 * so a new listener starts without any value until the on-change system reports a change.
 * Initialize subscribes to the group's add event and TearDown reverses it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = uIContext.GetEntityWithId(listener.survivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener.targetEntityId);
            // A missing target and a target whose flag is off are handled the same way: nothing is
            // called. That is why the literal true below always matches the checked flag.
            if (target != null && target.isSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor) {
                listener.survivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener.listener
                    .IsSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorChanged((true));
            }
        }
    }
}
