/*
 * Tells all BuyResourcesInfo listeners when the BuyResourcesInfo component is added to or removed
 * from any entity in the target context. Changes gather in a collector and are handled in Execute,
 * with listeners looked up in the second context at that time.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyBuyResourcesInfoUniqueStateListenerOnChangeSystem : Entitas.ReactiveSystem<UIEntity> {
        readonly UIContext uiContext;
        
        public NotifyBuyResourcesInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.BuyResourcesInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Accepting every entity lets removals reach Execute as well as additions.
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities) {            
            foreach (var entity in entities) {                
                // The branch reads the state at Execute time. An entity that gained and then lost
                // the component before Execute is collected once and reports only Removed.
                if (entity.hasBuyResourcesInfo) {
                    var listeners = uiContext.GetGroup(UIMatcher.BuyResourcesInfoUniqueStateListener).GetEntities();
                    foreach (var listener in listeners) {
                        // Re-checked because an earlier callback may remove the component from a
                        // later entity in the snapshot array.
                        if (listener.hasBuyResourcesInfoUniqueStateListener) {
                            listener.buyResourcesInfoUniqueStateListener.listener.BuyResourcesInfoChanged(entity.buyResourcesInfo.requiredCurrency);
                        }
                    }
                } else {
                    var listeners = uiContext.GetGroup(UIMatcher.BuyResourcesInfoUniqueStateListener).GetEntities();
                    foreach (var listener in listeners) {
                        if (listener.hasBuyResourcesInfoUniqueStateListener) {
                            listener.buyResourcesInfoUniqueStateListener.listener.BuyResourcesInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
