/*
 * Any of four cancel actions (purchase, assign survivor, buy resources, buy currency) abandons the
 * current building purchase: a cancel command is sent for the building and the purchase info is
 * flagged for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateCancelBuildingPurchaseCommandSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;
        private CommandContext commandContext;

        public CreateCancelBuildingPurchaseCommandSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active).AnyOf(ActionMatcher.CancelPurchaseBuildingAction, ActionMatcher.CancelAssignSurvivorAction, ActionMatcher.CancelBuyResourcesAction, ActionMatcher.CancelBuyCurrencyAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Without purchase info there is nothing to cancel, so cancel actions arriving outside
            // a purchase are ignored.
            return (entity.isCancelPurchaseBuildingAction || entity.isCancelAssignSurvivorAction || entity.isCancelBuyResourcesAction || entity.isCancelBuyCurrencyAction) &&
                   entity.isActive &&
                   uiContext.hasPurchaseBuildingInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch, so several cancel actions collected together yield a single
            // command.
            commandContext.CreateEntity().AddCancelBuildingPurchaseCommand(uiContext.purchaseBuildingInfo.buildingEntityId);
            uiContext.purchaseBuildingInfoEntity.isDestroy = true;
        }
    }
}
