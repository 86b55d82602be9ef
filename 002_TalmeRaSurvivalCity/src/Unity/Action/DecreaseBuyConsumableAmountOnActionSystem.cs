/*
 * Lowers the amount shown in a buy-consumable window by the action's value, never going below one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class DecreaseBuyConsumableAmountOnActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public DecreaseBuyConsumableAmountOnActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.DecreaseBuyConsumableUIAmount, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasDecreaseBuyConsumableUIAmount;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var consumableClass = entity.decreaseBuyConsumableUIAmount.consumableClass;
                int value = entity.decreaseBuyConsumableUIAmount.value;

                // Nothing happens if no window is open for the class or the window has no amount
                // yet.
                var buyConsumableUIEntity = uiContext.GetEntityWithBuyConsumableUI(consumableClass);
                if (buyConsumableUIEntity != null
                    && buyConsumableUIEntity.hasBuyConsumableAmount)
                {
                    var oldValue = buyConsumableUIEntity.buyConsumableAmount.value;
                    var newValue = oldValue - value;
                    // The clamp keeps the window from ever offering to buy zero. An amount of 3
                    // lowered by 5 gives -2 and is stored as 1, while 3 lowered by 1 gives 2.
                    if (newValue < 1)
                    {
                        newValue = 1;
                    }
                    // Replace sets the new value and raises a component change that reactive
                    // systems watching the amount can pick up.
                    buyConsumableUIEntity.ReplaceBuyConsumableAmount(newValue);
                }
            }
        }
    }
}
