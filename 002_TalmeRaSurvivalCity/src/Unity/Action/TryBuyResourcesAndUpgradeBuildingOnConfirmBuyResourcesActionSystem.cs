/*
 * Handles confirmation of buying missing resources to upgrade a building. When the required
 * currency is affordable, it sends a request-resources command and then a confirm-upgrade command,
 * for an instant building or with the first assigned survivor. It then flags the buy-resources
 * info entity for destruction; otherwise it opens the shop's treasure category. Building id and
 * instant flag come from the unique upgrade info component, and Execute acts once per batch
 * regardless of how many actions arrived.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class TryBuyResourcesAndUpgradeBuildingOnConfirmBuyResourcesActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly ActionContext actionContext;
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;
        private readonly IGroup<UIEntity> assignedSurvivorGroup;

        public TryBuyResourcesAndUpgradeBuildingOnConfirmBuyResourcesActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
            assignedSurvivorGroup = uiContext.GetGroup(UIMatcher.AssignedSurvivorInfo);
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmBuyResourcesAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The upgrade building info component picks this variant out of the systems that share
            // the confirm-buy-resources trigger.
            return entity.isConfirmBuyResourcesAction && entity.isActive && uiContext.hasBuyResourcesInfo && uiContext.hasCostsForBuildingInfo && uiContext.hasUpgradeBuildingInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            if (currenciesAndResourcesService.CanAfford(uiContext.buyResourcesInfo.requiredCurrency))
            {
                if (uiContext.upgradeBuildingInfo.isInstantBuilding)
                {
                    commandContext.CreateEntity().AddRequestResourcesForInstantBuildingUpgradeCommand(uiContext.upgradeBuildingInfo.buildingId);
                    // The confirm command is stamped with the current game time from the core
                    // context.
                    commandContext.CreateEntity().AddConfirmInstantBuildingUpgradeCommand(uiContext.upgradeBuildingInfo.buildingId, coreContext.gameTime.value);
                }
                else
                {
                    UIEntity[] assignedSurvivor = assignedSurvivorGroup.GetEntities();
                    // Assign-survivor info is read directly here, so it must be present. For
                    // example, with min 1 and max 1, two assigned survivors cancel the upgrade.
                    if (assignedSurvivor.Length > uiContext.assignSurvivorInfo.maxAmount ||
                        assignedSurvivor.Length < uiContext.assignSurvivorInfo.minAmount)
                    {
                        var action = actionContext.CreateEntity();
                        action.isCancelUpgradeBuildingAction = true;
                        // Cancelling sends no commands and keeps the buy-resources info entity.
                        return;
                    }
                    commandContext.CreateEntity().AddRequestResourcesForBuildingUpgradeCommand(uiContext.upgradeBuildingInfo.buildingId, assignedSurvivor[0].assignedSurvivorInfo.survivorId);
                    commandContext.CreateEntity().AddConfirmBuildingUpgradeCommand(uiContext.upgradeBuildingInfo.buildingId, assignedSurvivor[0].assignedSurvivorInfo.survivorId, coreContext.gameTime.value);
                }
                // Reached only after the commands were sent; the cancel and unaffordable paths
                // keep the info entity.
                uiContext.buyResourcesInfoEntity.isDestroy = true;
            }
            else
            {
                // Creates two separate action entities: one opens the shop on the treasure
                // category, and the other is flagged as a gold shop action.
                actionContext.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
                actionContext.CreateEntity().isShopMenuGoldAction = true;
            }
        }
    }
}
