/*
 * Prices the pending building costs in currency when a buy-resources action arrives, and stores
 * the quote next to those costs.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateBuyResourcesInfoOnBuyResourcesActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;
        ICurrenciesAndResourcesService currenciesAndResourcesService;

        public CreateBuyResourcesInfoOnBuyResourcesActionSystem(ActionContext actionContext, UIContext uiContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.BuyResourcesAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Requires CostsForBuildingInfo; without it there is nothing to price and the action
            // is ignored.
            return entity.isBuyResourcesAction && entity.isActive && uiContext.hasCostsForBuildingInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            var infoEntity = uiContext.costsForBuildingInfoEntity;
            // When the initial costs are already currency only, they are used whole. Otherwise the
            // remaining costs are what gets converted.
            var costs = uiContext.costsForBuildingInfo.initialCosts.IsCurrencyOnly ? uiContext.costsForBuildingInfo.initialCosts : uiContext.costsForBuildingInfo.remainingCosts;
            var currencyConfig = currenciesAndResourcesService.CalculateRequiredCurrencyForResources(costs);
			// Runs once per batch however many actions were collected. The info goes onto the same
			// entity that holds CostsForBuildingInfo, so destroying that entity removes both.
			infoEntity.AddBuyResourcesInfo(currencyConfig);
        }
    }
}
