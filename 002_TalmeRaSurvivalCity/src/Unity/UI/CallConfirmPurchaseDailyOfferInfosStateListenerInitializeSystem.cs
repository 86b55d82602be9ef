/*
 * Sends a newly added listener the ConfirmPurchaseDailyOfferInfos of the entity it targets by id,
 * so a listener attached after the data was set still receives it. The handler is hooked in
 * Initialize and unhooked in TearDown.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallConfirmPurchaseDailyOfferInfosStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        Entitas.IGroup<UIEntity> listenerGroup;
        readonly UIContext uIContext;
        readonly Entitas.IContext<UIEntity> uiContext2;

        public CallConfirmPurchaseDailyOfferInfosStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.ConfirmPurchaseDailyOfferInfosStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component) {                    
            // The target is looked up by the id stored on the listener component, not by the
            // listener's own id.
            var entity = uIContext.GetEntityWithId(listener.confirmPurchaseDailyOfferInfosStateListener.targetEntityId);
            // The double negation means the target was found and it holds the component. A target
            // id that matches no entity yields null, so nothing is sent. The listener then waits
            // for the change system.
            if (false == (entity == null || false == entity.hasConfirmPurchaseDailyOfferInfos))
            {
                listener.confirmPurchaseDailyOfferInfosStateListener.listener.ConfirmPurchaseDailyOfferInfosChanged(entity.confirmPurchaseDailyOfferInfos.slotIndex, entity.confirmPurchaseDailyOfferInfos.item, entity.confirmPurchaseDailyOfferInfos.price);
            }
        }
    }
}
