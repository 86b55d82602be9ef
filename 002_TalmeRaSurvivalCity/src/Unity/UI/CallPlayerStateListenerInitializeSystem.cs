/*
 * Gives each newly added player-state listener its target's current player id. The listener's
 * targetEntityId is looked up in the meta context, and PlayerChanged is called if that entity has
 * Player.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallPlayerStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;

        readonly IContext<UIEntity> uiContext2;
        readonly MetaContext metaContext;

        public CallPlayerStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.PlayerStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            // Clearing the field after unsubscribing means a fresh Initialize is needed before
            // this system is used again.
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = metaContext.GetEntityWithId(listener.playerStateListener.targetEntityId);
            // PlayerRemoved is never sent from here; an absent target yields no call at all.
            if (target != null && target.hasPlayer) {
                listener.playerStateListener.listener.PlayerChanged(target.player.id);
            }
        }
    }
}
