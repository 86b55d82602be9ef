/*
 * Feeds each EnemiesKilledDuringNight state listener its target's current count when the listener
 * joins its group. Initialize subscribes to the group's OnEntityAdded event, and TearDown
 * unsubscribes and nulls the group, so TearDown depends on Initialize having run.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallEnemiesKilledDuringNightStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallEnemiesKilledDuringNightStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.EnemiesKilledDuringNightStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// Example: a listener targeting id 5 that enters the group while entity 5 holds a count of
        /// 3 is called with 3 at once. If entity 5 has no count yet, nothing is sent.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            UIEntity target = uIContext.GetEntityWithId(listener.enemiesKilledDuringNightStateListener.targetEntityId);
            if (target != null && target.hasEnemiesKilledDuringNight) {
                listener.enemiesKilledDuringNightStateListener.listener.EnemiesKilledDuringNightChanged(target.enemiesKilledDuringNight.value);
            }
        }
    }
}
