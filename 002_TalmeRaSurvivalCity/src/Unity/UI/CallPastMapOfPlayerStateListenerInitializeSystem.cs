/*
 * Sends each newly added past-map-of-player listener the current PastMapOfPlayer of the meta
 * entity it targets. It passes the player entity id, the map entity id and the year number when
 * that entity exists and has the component.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallPastMapOfPlayerStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;

        readonly IContext<UIEntity> uiContext2;
        readonly MetaContext metaContext;

        public CallPastMapOfPlayerStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.PastMapOfPlayerStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = metaContext.GetEntityWithId(listener.pastMapOfPlayerStateListener.targetEntityId);
            // Both checks matter: the target may be absent or may not carry the component yet, and
            // in either case the listener gets no call.
            if (target != null && target.hasPastMapOfPlayer) {
                listener.pastMapOfPlayerStateListener.listener.PastMapOfPlayerChanged(target.pastMapOfPlayer.playerEntityId, target.pastMapOfPlayer.mapEntityId, target.pastMapOfPlayer.yearNumber);
            }
        }
    }
}
