/*
 * Copies the details of a chosen daily offer onto the confirm-purchase info entity when a purchase
 * action for a daily offer arrives. It depends on the info entity already existing, which the
 * system registered before it in the confirm-purchase feature provides.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateConfirmPurchaseDailyOfferInfosOnPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;
        
        public CreateConfirmPurchaseDailyOfferInfosOnPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.PurchaseItemAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Reacts only to daily-offer purchases, and only once the unique confirm-purchase info
            // exists. Other item types are handled by sibling systems on the same trigger.
            return entity.isActive && entity.hasPurchaseItemAction && 
                   entity.purchaseItemAction.itemType == ConfirmPurchaseItemType.DailyOffer && 
                   uiContext.hasConfirmPurchaseUIInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                // The action carries the id of the UI entity showing the offer; that entity's slot
                // number, item and price are copied onto the info entity.
                UIEntity offerEntity = uiContext.GetEntityWithId(entity.purchaseItemAction.itemUIEntityId);
                uiContext.confirmPurchaseUIInfoEntity.AddConfirmPurchaseDailyOfferInfos(
                    offerEntity.dailyOfferSlot.slotNumber, offerEntity.dailyOffer.item, offerEntity.dailyOffer.price);
            }
        }
    }
}
