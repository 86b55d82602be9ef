/*
 * Tells a UI listener whether it is morning at the moment the listener entity joins the
 * MorningUniqueStateListener group. Morning is read from a flag on the core context itself, so no
 * target id is involved; Initialize subscribes Execute, and TearDown, which needs Initialize
 * first, unsubscribes.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMorningUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallMorningUniqueStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.MorningUniqueStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // When it is not morning, the listener is not called.
            if (!this.coreContext.isMorning)return;
                    listener.morningUniqueStateListener.listener.IsMorningChanged (true);
        }
    }
}
