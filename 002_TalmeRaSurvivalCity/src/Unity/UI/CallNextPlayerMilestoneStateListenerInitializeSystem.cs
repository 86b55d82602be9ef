/*
 * Pushes a core entity's current next player milestone value to a UI listener when the listener
 * entity joins the NextPlayerMilestoneStateListener group. Initialize attaches Execute to the
 * group's add event; TearDown relies on the group that Initialize stored and detaches it.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallNextPlayerMilestoneStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallNextPlayerMilestoneStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.NextPlayerMilestoneStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = this.coreContext.GetEntityWithId (listener.nextPlayerMilestoneStateListener.targetEntityId);
            // The lookup returns null when no core entity carries the stored id; that case, like a
            // target without a milestone, sends nothing.
            if (target != null && target.hasNextPlayerMilestone) {
                listener.nextPlayerMilestoneStateListener.listener.NextPlayerMilestoneChanged (target.nextPlayerMilestone.value);
            }
        }
    }
}
