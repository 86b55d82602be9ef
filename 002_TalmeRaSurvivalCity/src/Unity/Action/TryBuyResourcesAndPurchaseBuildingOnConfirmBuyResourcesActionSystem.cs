/*
 * Handles confirmation of buying missing resources to place a new building. When the required
 * currency is affordable, it sends a request-resources command and then a confirm-purchase
 * command. These target either an instant building or one staffed by an assigned survivor, and
 * afterwards the buy-resources info entity is flagged for destruction. Otherwise it opens the
 * shop's treasure category. All input comes from unique UI info components, so Execute acts once
 * per batch.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class TryBuyResourcesAndPurchaseBuildingOnConfirmBuyResourcesActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly ActionContext actionContext;
        private readonly UIContext uiContext;
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;
        /// <summary>
        /// UI entities listing the survivors currently assigned to the building; the first one
        /// supplies the survivor id for the commands.
        /// </summary>
        private readonly IGroup<UIEntity> assignedSurvivorGroup;

        public TryBuyResourcesAndPurchaseBuildingOnConfirmBuyResourcesActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
            assignedSurvivorGroup = uiContext.GetGroup(UIMatcher.AssignedSurvivorInfo);
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmBuyResourcesAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Shares its trigger with the repair and upgrade variants; the purchase building info
            // component is what selects this one.
            return entity.isConfirmBuyResourcesAction && entity.isActive && uiContext.hasBuyResourcesInfo && uiContext.hasCostsForBuildingInfo && uiContext.hasPurchaseBuildingInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            if (currenciesAndResourcesService.CanAfford(uiContext.buyResourcesInfo.requiredCurrency))
            {
                PurchaseBuildingInfoComponent purchaseBuildingInfo = uiContext.purchaseBuildingInfo;
                if (purchaseBuildingInfo.isInstantBuilding)
                {
                    commandContext.CreateEntity().AddRequestResourcesForInstantBuildingCommand(purchaseBuildingInfo.templateId);
                    // The current game time from the core context is passed as the confirmation
                    // time.
                    commandContext.CreateEntity().AddConfirmInstantBuildingPurchaseCommand(purchaseBuildingInfo.buildingEntityId, coreContext.gameTime.value);
                }
                else
                {
                    UIEntity[] assignedSurvivor = assignedSurvivorGroup.GetEntities();
                    // The survivor count bounds are checked only when assign-survivor info exists.
                    // For example, with min 1 and max 2, three assigned survivors cancel the
                    // purchase.
                    if (uiContext.hasAssignSurvivorInfo)
                    {
                        if (assignedSurvivor.Length > uiContext.assignSurvivorInfo.maxAmount ||
                            assignedSurvivor.Length < uiContext.assignSurvivorInfo.minAmount)
                        {
                            var action = actionContext.CreateEntity();
                            action.isCancelPurchaseBuildingAction = true;
                            // Returning here creates no commands and leaves the buy-resources info
                            // entity in place.
                            return;
                        }
                    }
                    SurvivorId survivorId = purchaseBuildingInfo.isInstantBuilding ? SurvivorId.Empty : assignedSurvivor[0].assignedSurvivorInfo.survivorId;   
                    commandContext.CreateEntity().AddRequestResourcesForBuildingCommand(purchaseBuildingInfo.templateId, survivorId);
                    commandContext.CreateEntity().AddConfirmBuildingPurchaseCommand(purchaseBuildingInfo.buildingEntityId, assignedSurvivor[0].assignedSurvivorInfo.survivorId, coreContext.gameTime.value);
                }
                uiContext.buyResourcesInfoEntity.isDestroy = true;
            }
            else
            {
                // When the currency is not affordable, two separate action entities are created:
                // one opens the shop menu on the treasure category, and the other is flagged as a
                // gold shop action. No commands are sent and the info entity stays.
                actionContext.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
                actionContext.CreateEntity().isShopMenuGoldAction = true;
            }
        }
    }
}
