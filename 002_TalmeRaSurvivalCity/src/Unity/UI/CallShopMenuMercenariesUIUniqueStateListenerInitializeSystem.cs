/*
 * When a listener entity joins the group of shop-menu-mercenaries listeners, this pushes the
 * current flag to it once, so a view registered after the flag was set still sees it. Initialize
 * subscribes to the group's add event and TearDown unsubscribes. Later changes to the flag reach
 * listeners through the matching notify system.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallShopMenuMercenariesUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;
        public CallShopMenuMercenariesUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ShopMenuMercenariesUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // Only a set flag is pushed. If the flag is unset, the listener gets no call and keeps
            // whatever state it started with.
            if (!uIContext.isShopMenuMercenariesUI) {
                return;
            } 
            listener.shopMenuMercenariesUIUniqueStateListener.listener.IsShopMenuMercenariesUIChanged(true);
        }
    }
}
