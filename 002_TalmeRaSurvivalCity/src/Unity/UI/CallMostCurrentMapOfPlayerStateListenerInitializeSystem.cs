/*
 * Seeds each new most-current-map-of-player listener with its target's current value. Initialize
 * hooks Execute to the UI listener group. Execute fetches the target meta entity by id and, if it
 * has MostCurrentMapOfPlayer, calls the listener with the player and map entity ids.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMostCurrentMapOfPlayerStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;

        readonly IContext<UIEntity> uiContext2;
        readonly MetaContext metaContext;

        public CallMostCurrentMapOfPlayerStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            // GetGroup returns the context's group for this matcher, so every UI entity carrying
            // the listener component belongs to it.
            listenerGroup = uiContext2.GetGroup(UIMatcher.MostCurrentMapOfPlayerStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = metaContext.GetEntityWithId(listener.mostCurrentMapOfPlayerStateListener.targetEntityId);
            if (target != null && target.hasMostCurrentMapOfPlayer) {
                listener.mostCurrentMapOfPlayerStateListener.listener.MostCurrentMapOfPlayerChanged(target.mostCurrentMapOfPlayer.playerEntityId, target.mostCurrentMapOfPlayer.mapEntityId);
            }
        }
    }
}
