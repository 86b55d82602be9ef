/*
 * Pushes the mission id that a core entity is on to a UI listener when the listener entity joins
 * the OnMissionStateListener group. Initialize attaches Execute to the group's add event, and
 * TearDown detaches it and clears the group, so TearDown must follow Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallOnMissionStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallOnMissionStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.OnMissionStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = this.coreContext.GetEntityWithId (listener.onMissionStateListener.targetEntityId);
            // A target that is missing or not on a mission gives no call, not even
            // OnMissionRemoved.
            if (target != null && target.hasOnMission) {
                listener.onMissionStateListener.listener.OnMissionChanged (target.onMission.missionId);
            }
        }
    }
}
