/*
 * Handles confirmation of an instant building purchase. If the building's initial costs can be
 * paid, it issues a purchase command stamped with the current game time and flags the purchase
 * info for destruction. Otherwise it opens a purchase path for what is lacking, currency or
 * resources, and leaves the purchase info in place. The non-instant case is handled by the
 * assign-survivor system on the same trigger.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateBuyInstantBuildingCommandOnConformPurchaseBuildingActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;
        private CommandContext commandContext;
        private CoreContext coreContext;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;

        public CreateBuyInstantBuildingCommandOnConformPurchaseBuildingActionSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmPurchaseBuildingAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isConfirmPurchaseBuildingAction &&
                   entity.isActive &&
                   uiContext.hasPurchaseBuildingInfo && 
                   uiContext.purchaseBuildingInfo.isInstantBuilding;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var e in entities)
            {
                // Read without a presence check, so CostsForBuildingInfo must exist in the UI
                // context whenever this runs.
                var initialCosts = uiContext.costsForBuildingInfo.initialCosts;
                if (!currenciesAndResourcesService.CanAfford(initialCosts))
                {
                    // Currency-only costs lead to a purchase of that currency; any other cost
                    // leads to the general buy-resources action.
                    if (initialCosts.IsCurrencyOnly)
                    {
                        actionContext.CreateEntity().AddBuyCurrencyAction(initialCosts.currency);
                    }
                    else
                    {
                        actionContext.CreateEntity().isBuyResourcesAction = true;
                    }
                }
                else
                {
                    commandContext.CreateEntity().AddConfirmInstantBuildingPurchaseCommand(uiContext.purchaseBuildingInfo.buildingEntityId, coreContext.gameTime.value);
                    // Flagged only after the command is created, since the command reads the
                    // building id from this entity first.
                    uiContext.purchaseBuildingInfoEntity.isDestroy = true;
                }
            }
        }
    }
}
