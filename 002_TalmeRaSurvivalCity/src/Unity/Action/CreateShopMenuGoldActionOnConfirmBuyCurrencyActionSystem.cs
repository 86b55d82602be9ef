/*
 * Reacts to a confirmed currency purchase by queuing two new actions: one that opens the shop menu
 * on its treasure category, and one flagged as a shop-menu gold action.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateShopMenuGoldActionOnConfirmBuyCurrencyActionSystem : ReactiveSystem<ActionEntity>
    {
        ActionContext actionContext;

        public CreateShopMenuGoldActionOnConfirmBuyCurrencyActionSystem(ActionContext actionContext) : base(actionContext)
        {
            this.actionContext = actionContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmBuyCurrencyAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmBuyCurrencyAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch, so several confirmations collected together still produce a
            // single pair of actions. Both new entities land in the same action context this
            // system watches.
            actionContext.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
            actionContext.CreateEntity().isShopMenuGoldAction = true;
        }
    }
}
