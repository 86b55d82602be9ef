/*
 * Pushes a core entity's current mission reward ids to a UI listener as soon as the listener
 * entity joins the MissionRewardStateListener group. Initialize subscribes Execute to that group,
 * and TearDown unsubscribes and drops it, so TearDown needs Initialize to have run first.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMissionRewardStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallMissionRewardStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.MissionRewardStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = this.coreContext.GetEntityWithId (listener.missionRewardStateListener.targetEntityId);
            // If no core entity has the stored id, or that entity has no reward yet, the listener
            // gets no call.
            if (target != null && target.hasMissionReward) {
                listener.missionRewardStateListener.listener.MissionRewardChanged (target.missionReward.rewardIds);
            }
        }
    }
}
