/*
 * Recomputes the displayed purchase cost of a buy-consumable UI entity whenever its buy amount is
 * added or replaced. The consumable class leads to the core consumable, its template id leads to
 * the meta balance values, and their shop costs are multiplied by the amount.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ReplaceBuyConsumableCostsIfAmountChangesSystem : ReactiveSystem<UIEntity>
	{
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;

        public ReplaceBuyConsumableCostsIfAmountChangesSystem(UIContext uiContext, MetaContext metaContext,
            CoreContext coreContext) : base (uiContext)
		{
            this.metaContext = metaContext;
            this.coreContext = coreContext;
		}

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuyConsumableAmount);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyConsumableAmount && entity.hasBuyConsumableUI;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                int amount = entity.buyConsumableAmount.value;

                var consumableClass = entity.buyConsumableUI.consumableClass;
                // None of these lookups is null-checked, so the consumable, its template component
                // and its balance entity must all exist.
                var consumableEntity = coreContext.GetEntityWithConsumable(consumableClass);
                var consumableTemplateId = consumableEntity.consumableTemplate.templateId;
                var consumableMetaEntity = metaContext.GetEntityWithConsumableBalanceValues(consumableTemplateId);
                var costs = consumableMetaEntity.consumableBalanceValues.values.shop.costs;

                // An amount of 2 gives the shop cost multiplied by two through the Costs
                // multiplication operator.
                Costs newValue = costs * amount;

                entity.ReplaceBuyConsumableCosts(newValue);
            }
        }
	}
}
