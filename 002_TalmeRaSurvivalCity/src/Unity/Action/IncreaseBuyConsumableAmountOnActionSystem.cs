/*
 * Raises the amount shown in a buy-consumable window, capped at the free room left in the matching
 * core consumable.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class IncreaseBuyConsumableAmountOnActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;
        readonly CoreContext coreContext;

        public IncreaseBuyConsumableAmountOnActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.IncreaseBuyConsumableUIAmount, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasIncreaseBuyConsumableUIAmount;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                int deltaValue = entity.increaseBuyConsumableUIAmount.value;
                var consumableClass = entity.increaseBuyConsumableUIAmount.consumableClass;

                // Needs both the open window and a core consumable with a current and a max
                // amount. If any of these is missing, the action is ignored.
                var buyConsumableUIEntity = uiContext.GetEntityWithBuyConsumableUI(consumableClass);
                if (buyConsumableUIEntity != null)
                {
                    var consumableEntity = coreContext.GetEntityWithConsumable(consumableClass);
                    if (consumableEntity != null
                        && consumableEntity.hasConsumableAmount
                        && consumableEntity.hasConsumableMaxAmount)
                    {
                        // The action's value is an increment on top of the amount already shown. A
                        // window without an amount yet starts from the increment alone.
                        if (buyConsumableUIEntity.hasBuyConsumableAmount)
                        {
                            deltaValue += buyConsumableUIEntity.buyConsumableAmount.value;
                        }

                        // The cap keeps the shown amount within what BuyConsumableActionSystem
                        // accepts. With max 10 and current 7 the room is 3, so a shown 2 plus an
                        // increment of 2 gives 4, which is stored as 3.
                        int amountDelta = consumableEntity.consumableMaxAmount.value - consumableEntity.consumableAmount.value;
                        if (deltaValue > amountDelta)
                        {
                            // A full consumable has room 0, so the stored amount becomes 0. Unlike
                            // the decrease system, there is no lower bound here.
                            deltaValue = amountDelta;
                        }

                        buyConsumableUIEntity.ReplaceBuyConsumableAmount(deltaValue);
                    }
                }
            }
        }
    }
}
