/*
 * Gives a UI listener the mission-successful state of its target core entity at the moment the
 * listener entity joins the MissionSuccessfulStateListener group. Initialize subscribes Execute to
 * that group's add event, and TearDown unsubscribes and clears the group, so TearDown must follow
 * Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMissionSuccessfulStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallMissionSuccessfulStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.MissionSuccessfulStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = this.coreContext.GetEntityWithId (listener.missionSuccessfulStateListener.targetEntityId);
            // Only a true state is pushed here: if the target is missing or not flagged
            // successful, the listener is not called at all.
            if (target != null && target.isMissionSuccessful) {
                        listener.missionSuccessfulStateListener.listener.IsMissionSuccessfulChanged (true);
            }
        }
    }
}
