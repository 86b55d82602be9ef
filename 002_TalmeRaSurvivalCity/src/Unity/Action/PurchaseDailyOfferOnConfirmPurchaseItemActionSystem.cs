/*
 * Turns a confirmed daily offer purchase into a buy action that carries the offer's slot index
 * from the confirm-purchase info entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class PurchaseDailyOfferOnConfirmPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;
        
        public PurchaseDailyOfferOnConfirmPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmPurchaseItemAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The confirm action itself carries no item type, so daily offers are selected by
            // checking which details component the info entity holds.
            return entity.isActive && entity.isConfirmPurchaseItemAction &&
                   uiContext.hasConfirmPurchaseUIInfo && uiContext.confirmPurchaseUIInfoEntity.hasConfirmPurchaseDailyOfferInfos;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // One buy action is created per batch, not one per confirm action.
            actionContext.CreateEntity().AddBuyDailyOfferAction(uiContext.confirmPurchaseUIInfoEntity.confirmPurchaseDailyOfferInfos.slotIndex);
        }
    }
}
