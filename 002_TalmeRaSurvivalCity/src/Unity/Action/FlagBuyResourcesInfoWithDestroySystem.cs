/*
 * Flags the BuyResourcesInfo for destruction when the buy-resources window is cancelled.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagBuyResourcesInfoWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public FlagBuyResourcesInfoWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CancelBuyResourcesAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Only a cancel is handled; this system does not react to a confirm. Without an info
            // the action is ignored.
            return entity.isActive && entity.isCancelBuyResourcesAction && uiContext.hasBuyResourcesInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch, since the info is unique.
            uiContext.buyResourcesInfoEntity.isDestroy = true;
        }
    }
}
