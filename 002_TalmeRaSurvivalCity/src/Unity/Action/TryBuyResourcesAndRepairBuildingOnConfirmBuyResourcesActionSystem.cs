/*
 * Handles confirmation of buying missing resources to repair a building. When the required
 * currency is affordable, it sends a request-resources command followed by a repair command,
 * either for an instant building or with the first assigned survivor. It then flags the
 * buy-resources info entity for destruction; otherwise it opens the shop's treasure category. The
 * building id and instant flag come from the unique repair info component, and Execute acts once
 * per batch.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class TryBuyResourcesAndRepairBuildingOnConfirmBuyResourcesActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly ActionContext actionContext;
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;
        private readonly IGroup<UIEntity> assignedSurvivorGroup;

        public TryBuyResourcesAndRepairBuildingOnConfirmBuyResourcesActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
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
            // The repair building info component selects this variant among the systems that share
            // the confirm-buy-resources trigger.
            return entity.isConfirmBuyResourcesAction && entity.isActive && uiContext.hasBuyResourcesInfo && uiContext.hasCostsForBuildingInfo && uiContext.hasRepairBuildingInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            if (currenciesAndResourcesService.CanAfford(uiContext.buyResourcesInfo.requiredCurrency))
            {
                if (uiContext.repairBuildingInfo.isInstantBuilding)
                {
                    // The instant path needs no survivor, so both commands carry only the building
                    // id, with the game time added to the repair command.
                    commandContext.CreateEntity().AddRequestResourcesForInstantBuildingRepairCommand(uiContext.repairBuildingInfo.buildingId);
                    commandContext.CreateEntity().AddRepairInstantBuildingCommand(uiContext.repairBuildingInfo.buildingId, coreContext.gameTime.value);
                }
                else
                {
                    UIEntity[] assignedSurvivor = assignedSurvivorGroup.GetEntities();
                    // The survivor path reads assign-survivor info without checking for it, so
                    // that component must exist here. A count outside min to max, such as zero
                    // survivors with a minimum of one, cancels the repair.
                    if (assignedSurvivor.Length > uiContext.assignSurvivorInfo.maxAmount || 
                        assignedSurvivor.Length < uiContext.assignSurvivorInfo.minAmount)
                    {
                        var action = actionContext.CreateEntity();
                        action.isCancelRepairBuildingAction = true;
                        // The cancel path creates no commands and leaves the buy-resources info
                        // entity in place.
                        return;
                    }
                    commandContext.CreateEntity().AddRequestResourcesForBuildingRepairCommand(uiContext.repairBuildingInfo.buildingId, assignedSurvivor[0].assignedSurvivorInfo.survivorId);
                    commandContext.CreateEntity().AddStartRepairBuildingCommand(uiContext.repairBuildingInfo.buildingId, assignedSurvivor[0].assignedSurvivorInfo.survivorId, coreContext.gameTime.value);
                }
                uiContext.buyResourcesInfoEntity.isDestroy = true;
            }
            else
            {
                // When unaffordable, it opens the shop menu on the treasure category and raises a
                // gold shop action, each on its own action entity.
                actionContext.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
                actionContext.CreateEntity().isShopMenuGoldAction = true;
            }
        }
    }
}
