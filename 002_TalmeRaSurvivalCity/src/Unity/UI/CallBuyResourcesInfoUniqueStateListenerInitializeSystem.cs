/*
 * Sends the current BuyResourcesInfo to each listener entity as it joins the listener group, so
 * late listeners start from the present value. The subscription is made in Initialize and dropped
 * in TearDown, which also nulls the group.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallBuyResourcesInfoUniqueStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        Entitas.IGroup<UIEntity> listenerGroup;
        readonly UIContext uIContext;
        readonly Entitas.IContext<UIEntity> uiContext2;

        public CallBuyResourcesInfoUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            // Only listeners that join after this point are covered, because entities already in
            // the group raise no OnEntityAdded.
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.BuyResourcesInfoUniqueStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component) {                    
            // Runs at once when the listener component is added. With no BuyResourcesInfo entity
            // present, the listener gets no call until the change system reports one.
            var entity = uIContext.buyResourcesInfoEntity;
            if(entity == null)
            {
                return;
            }
            {
                listener.buyResourcesInfoUniqueStateListener.listener.BuyResourcesInfoChanged(entity.buyResourcesInfo.requiredCurrency);
            }
        }
    }
}
