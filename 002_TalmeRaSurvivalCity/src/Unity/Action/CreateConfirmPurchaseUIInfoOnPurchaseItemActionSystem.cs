/*
 * Creates the unique confirm-purchase info entity, tagged with the item type, when a purchase
 * action arrives and no info entity exists yet.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateConfirmPurchaseUIInfoOnPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public CreateConfirmPurchaseUIInfoOnPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.PurchaseItemAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The negated check keeps an existing info entity in place. Entitas runs Filter over
            // the whole batch before Execute, so every action in one batch sees the same state.
            return entity.isActive && entity.hasPurchaseItemAction && !uiContext.hasConfirmPurchaseUIInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                uiContext.SetConfirmPurchaseUIInfo(entity.purchaseItemAction.itemType);
            }
        }
    }
}
