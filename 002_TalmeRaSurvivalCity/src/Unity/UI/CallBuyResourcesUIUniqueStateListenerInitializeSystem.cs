/*
 * When a listener joins the BuyResourcesUI listener group, tells it the flag is set if it
 * currently is. The event handler is attached in Initialize and detached in TearDown.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallBuyResourcesUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem, ISystem {
        IGroup<UIEntity> listenerGroup;
        readonly UIContext uIContext;
        readonly IContext<UIEntity> uiContext2;

        public CallBuyResourcesUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.BuyResourcesUIUniqueStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {                    
            // Only a set flag is replayed. When the flag is clear, the new listener gets no call
            // at all rather than a call with false.
            if(false == uIContext.isBuyResourcesUI)
            {
                return;
            }
            {
                listener.buyResourcesUIUniqueStateListener.listener.IsBuyResourcesUIChanged(true);
            }
        }
    }
}
