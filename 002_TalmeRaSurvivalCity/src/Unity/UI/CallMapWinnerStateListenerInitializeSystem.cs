/*
 * Pushes the current map winner to each map-winner listener as soon as it joins the UI listener
 * group. The listener's targetEntityId is resolved in the meta context, and the winner's player
 * and village entity ids are passed on only when the target exists and has MapWinner.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMapWinnerStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;

        readonly IContext<UIEntity> uiContext2;
        readonly MetaContext metaContext;

        public CallMapWinnerStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MapWinnerStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            // Removing the same method that Initialize added stops later listener additions from
            // reaching Execute.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = metaContext.GetEntityWithId(listener.mapWinnerStateListener.targetEntityId);
            if (target != null && target.hasMapWinner) {
                listener.mapWinnerStateListener.listener.MapWinnerChanged(target.mapWinner.playerEntityId, target.mapWinner.villageEntityId);
            }
        }
    }
}
