/*
 * Notifies the listeners targeting a given entity when that entity gains or loses
 * ConfirmPurchaseDailyOfferInfos. Listeners are looked up per entity id through the second
 * context, and the matching set is copied into a reused list before any calls. A present component
 * is sent with its slot index, item and price, and an absent one as a removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyConfirmPurchaseDailyOfferInfosStateListenerOnChangeSystem : Entitas.ReactiveSystem<UIEntity> {
        readonly UIContext uiContext;
        /// <summary>
        /// Reused across entities and cleared before each fill. Iterating this copy means callbacks
        /// that add or remove listeners do not change the collection in use.
        /// </summary>
        System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();
        
        public NotifyConfirmPurchaseDailyOfferInfosStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.ConfirmPurchaseDailyOfferInfos.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Without an id there is no key for the listener lookup, so such entities are not
            // processed.
            return entity.hasId;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities) {            
            foreach (var entity in entities) {                
                if (entity.hasConfirmPurchaseDailyOfferInfos) {
                    listeners.Clear();
                    // Only listeners whose target id equals this entity's id are gathered. An
                    // entity nobody targets yields an empty list and no calls.
                    listeners.AddRange(uiContext.GetEntitiesWithConfirmPurchaseDailyOfferInfosStateListener(entity.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasConfirmPurchaseDailyOfferInfosStateListener) {
                            listener.confirmPurchaseDailyOfferInfosStateListener.listener.ConfirmPurchaseDailyOfferInfosChanged(entity.confirmPurchaseDailyOfferInfos.slotIndex, entity.confirmPurchaseDailyOfferInfos.item, entity.confirmPurchaseDailyOfferInfos.price);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithConfirmPurchaseDailyOfferInfosStateListener(entity.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasConfirmPurchaseDailyOfferInfosStateListener) {
                            // The removal branch also needs the entity's id, which is why the
                            // Filter requires Id even for removed entries.
                            listener.confirmPurchaseDailyOfferInfosStateListener.listener.ConfirmPurchaseDailyOfferInfosRemoved();
                        }
                    }
                }
            }
        }
    }
}
