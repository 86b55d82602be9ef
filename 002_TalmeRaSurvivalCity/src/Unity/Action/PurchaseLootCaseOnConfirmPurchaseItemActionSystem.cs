/*
 * Turns a confirmed loot case purchase into a buy action that carries the case template id stored
 * on the confirm-purchase info entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class PurchaseLootCaseOnConfirmPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;
        
        public PurchaseLootCaseOnConfirmPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            // The confirm action itself carries no item type, so the loot case details component
            // is what tells this system the confirmed item is a loot case.
            return entity.isActive && entity.isConfirmPurchaseItemAction &&
                   uiContext.hasConfirmPurchaseUIInfo && uiContext.confirmPurchaseUIInfoEntity.hasConfirmPurchaseLootCaseInfos;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Executes once per batch, so several confirm actions in one batch yield a single buy
            // action.
            actionContext.CreateEntity().AddBuyShopLootCaseAction(uiContext.confirmPurchaseUIInfoEntity.confirmPurchaseLootCaseInfos.templateId);
        }
    }
}
