/*
 * Marks the confirm-purchase info entity for destruction when the player cancels or confirms a
 * purchase.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagConfirmPurchaseUIInfoWithDestroyOnCancelOrConfirmPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;

        public FlagConfirmPurchaseUIInfoWithDestroyOnCancelOrConfirmPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // The action must be active, and either a cancel or a confirm is enough to trigger.
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active).AnyOf(ActionMatcher.CancelPurchaseItemAction, ActionMatcher.ConfirmPurchaseItemAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && (entity.isCancelPurchaseItemAction || entity.isConfirmPurchaseItemAction) && uiContext.hasConfirmPurchaseUIInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch regardless of how many actions were collected, since there is
            // only one info entity to flag.
            uiContext.confirmPurchaseUIInfoEntity.isDestroy = true;
        }
    }
}
