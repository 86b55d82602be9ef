using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Buys one shop loot crate per action. A template with no balance values is ignored.
    /// </summary>
    public class BuyShopLootCaseActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly ActionContext actionContext;
        private readonly CommandContext commandContext;
        private readonly MetaContext metaContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public BuyShopLootCaseActionSystem(ActionContext actionContext, CommandContext commandContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
            : base(actionContext)
        {
            this.actionContext = actionContext;
            this.commandContext = commandContext;
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.BuyShopLootCaseAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasBuyShopLootCaseAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                TemplateId templateId = entity.buyShopLootCaseAction.templateId;
                MetaEntity shopLootCrateEntity = metaContext.GetEntityWithShopLootCrateBalanceValue(templateId);
                if (shopLootCrateEntity != null)
                {
                    ShopLootCrateBalanceValues v = shopLootCrateEntity.shopLootCrateBalanceValue.shopLootCrateBalanceValues;
                    // An affordable crate only queues a buy command. The cost is not deducted
                    // here.
                    if (currenciesAndResourcesService.CanAfford(v.costs))
                    {
                        commandContext.CreateEntity().AddBuyShopLootCaseCommand(templateId);
					}
                    else if (v.costs.IsCurrencyOnly && v.costs.currency.OnlyGold)
					{
						CurrencyConfig currencyConfig = currenciesAndResourcesService.GetRequired(v.costs.currency);
						actionContext.CreateEntity().AddBuyCurrencyAction(currencyConfig);
					}
				}
            }
        }
    }
}
