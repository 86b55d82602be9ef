/*
 * Pushes the current night's id to a UI listener when the listener entity joins the
 * NightUniqueStateListener group. The night is read from the core context's single night entity
 * rather than looked up by id; Initialize attaches Execute to the group's add event, and TearDown,
 * which needs Initialize first, detaches it.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallNightUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallNightUniqueStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.NightUniqueStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            
            var night = this.coreContext.nightEntity;
            // No night entity means no call.
            if (night == null)return;
                    listener.nightUniqueStateListener.listener.NightChanged (night.night.id);
        }
    }
}
