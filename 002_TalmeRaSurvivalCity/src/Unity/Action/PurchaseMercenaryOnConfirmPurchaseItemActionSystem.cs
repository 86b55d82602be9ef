/*
 * On a confirmed purchase, raises a confirm-purchase-mercenary action with the mercenary UI entity
 * id stored in the confirm-purchase info.
 * CreateConfirmPurchaseMercenaryInfosOnPurchaseItemActionSystem adds that mercenary part when a
 * mercenary item is picked. Filter skips confirms whose info lacks it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// On confirm, hands the stored mercenary info to the mercenary shop's purchase action, which
    /// checks the cost and buys.
    /// </summary>
    public class PurchaseMercenaryOnConfirmPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;

        public PurchaseMercenaryOnConfirmPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            return entity.isActive && entity.isConfirmPurchaseItemAction &&
                   uiContext.hasConfirmPurchaseUIInfo && uiContext.confirmPurchaseUIInfoEntity.hasConfirmPurchaseMercenaryInfos;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Only one action is raised however many confirms were collected, because all of them
            // read the same unique info.
            actionContext.CreateEntity().AddConfirmPurchaseMercenaryAction(uiContext.confirmPurchaseUIInfoEntity.confirmPurchaseMercenaryInfos.mercenaryUiEntityId);
        }
    }
}
