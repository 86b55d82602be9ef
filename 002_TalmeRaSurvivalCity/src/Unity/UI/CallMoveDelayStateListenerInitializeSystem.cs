/*
 * Pushes a core entity's current move delay value to a UI listener as soon as the listener entity
 * joins the MoveDelayStateListener group. Initialize attaches Execute to that group's add event,
 * and TearDown detaches it and drops the group, so TearDown must come after Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMoveDelayStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallMoveDelayStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.MoveDelayStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = this.coreContext.GetEntityWithId (listener.moveDelayStateListener.targetEntityId);
            // A missing target, or one without a move delay, yields no call; MoveDelayRemoved is
            // not sent here.
            if (target != null && target.hasMoveDelay) {
                listener.moveDelayStateListener.listener.MoveDelayChanged (target.moveDelay.value);
            }
        }
    }
}
