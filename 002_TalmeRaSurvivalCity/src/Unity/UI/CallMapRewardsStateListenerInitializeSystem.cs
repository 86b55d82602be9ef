/*
 * Sends the current map rewards to each UI map-rewards listener as it is added. Execute looks up
 * the listener's target meta entity by id and, if that entity has MapRewards, passes its
 * rewardLootIds, so the listener does not wait for the next add or remove of that component.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMapRewardsStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;

        readonly IContext<UIEntity> uiContext2;
        readonly MetaContext metaContext;

        public CallMapRewardsStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MapRewardsStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        /// <summary>
        /// Initialize must have run first, because this unsubscribes from the group that Initialize
        /// fetched.
        /// </summary>
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = metaContext.GetEntityWithId(listener.mapRewardsStateListener.targetEntityId);
            // If the target is missing or has no MapRewards, MapRewardsRemoved is not called
            // either; the listener simply gets no call.
            if (target != null && target.hasMapRewards) {
                listener.mapRewardsStateListener.listener.MapRewardsChanged(target.mapRewards.rewardLootIds);
            }
        }
    }
}
