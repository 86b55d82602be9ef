/*
 * Turns an active buy-consumable action into a buy command, but only after the request passes
 * every check. The action names a consumable class and an amount. The system finds the core entity
 * for that class and follows its template id to the balance values in the meta context. It then
 * asks the currency service whether the shop costs are affordable, and checks that the amount fits
 * the free room. Only when all of this holds does it create a command entity; no currency is spent
 * here.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class BuyConsumableActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly CommandContext commandContext;
        readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public BuyConsumableActionSystem(ActionContext actionContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.commandContext = commandContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.BuyConsumableAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The component checks repeat the trigger because the components may have been removed
            // between collection and execution.
            return entity.isActive && entity.hasBuyConsumableAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Any failed check skips the action quietly, so a rejected purchase leaves no entity
            // behind and raises no error.
            foreach (var entity in entities)
            {
                var consumableClass = entity.buyConsumableAction.consumableClass;
                var amount = entity.buyConsumableAction.amount;

                var consumableEntity = coreContext.GetEntityWithConsumable(consumableClass);
                if (consumableEntity != null
                    && consumableEntity.hasConsumableTemplate
                    && consumableEntity.hasConsumableAmount
                    && consumableEntity.hasConsumableMaxAmount)
                {
                    var templateId = consumableEntity.consumableTemplate.templateId;
                    var metaEntity = metaContext.GetEntityWithConsumableBalanceValues(templateId);
                    if (metaEntity != null)
                    {
                        var costs = metaEntity.consumableBalanceValues.values.shop.costs;
                        if (currenciesAndResourcesService.CanAfford(costs))
                        {
                            // Free room left in the consumable. With a max of 5 and a current
                            // amount of 3 this is 2, so an amount of 2 passes and an amount of 3
                            // is dropped.
                            int amountDelta = consumableEntity.consumableMaxAmount.value - consumableEntity.consumableAmount.value;
                            if (amount <= amountDelta)
                            {
                                commandContext.CreateEntity().AddBuyConsumableCommand(consumableClass, amount);
                            }
                        }
                    }
                }
            }
        }
    }
}
