/*
 * Gives each newly added UI listener for the map-rewards-claimed flag the flag's current state.
 * Initialize subscribes to the listener group. Execute resolves the listener's target id in the
 * meta context and calls the listener with true when that entity exists and is claimed.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMapRewardsClaimedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;

        readonly IContext<UIEntity> uiContext2;
        readonly MetaContext metaContext;

        public CallMapRewardsClaimedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MapRewardsClaimedStateListener);
            // Only entities that join the group after this subscription reach Execute; entities
            // already matching are not replayed.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = metaContext.GetEntityWithId(listener.mapRewardsClaimedStateListener.targetEntityId);
            // A missing or unclaimed target sends nothing, so false never comes from here.
            if (target != null && target.isMapRewardsClaimed) {
                listener.mapRewardsClaimedStateListener.listener.IsMapRewardsClaimedChanged(true);
            }
        }
    }
}
