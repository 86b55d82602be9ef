/*
 * Sets the default purchase amount of a buy-consumable UI entity whenever its buy-consumable
 * component is added, based on how much room the matching core consumable has left.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ReplaceBuyAmountOnBuyConsumableUIChangeSystem : ReactiveSystem<UIEntity>
	{
        readonly CoreContext coreContext;

        public ReplaceBuyAmountOnBuyConsumableUIChangeSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
            this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
            return context.CreateCollector(UIMatcher.BuyConsumableUI);
		}

		protected override bool Filter(UIEntity entity)
		{
            return entity.hasBuyConsumableUI;
		}

		protected override void Execute(List<UIEntity> entities)
		{
            foreach (var uiEntity in entities)
            {
                var consumableClass = uiEntity.buyConsumableUI.consumableClass;

                var consumableEntity = coreContext.GetEntityWithConsumable(consumableClass);

                // Without the consumable or either amount component, the buy amount is left as it
                // was.
                if (consumableEntity != null && consumableEntity.hasConsumableAmount && consumableEntity.hasConsumableMaxAmount) {
                    // A maximum of 5 and a current amount of 3 give 2 free slots and a buy amount
                    // of 1. A maximum of 5 and a current amount of 5, or any negative difference,
                    // give 0.
                    int diff = consumableEntity.consumableMaxAmount.value - consumableEntity.consumableAmount.value;

                    if (diff > 0)
                    {
                        uiEntity.ReplaceBuyConsumableAmount(1);
                    }
                    else
                    {
                        uiEntity.ReplaceBuyConsumableAmount(0);
                    }
                }
            }
		}
	}
}
