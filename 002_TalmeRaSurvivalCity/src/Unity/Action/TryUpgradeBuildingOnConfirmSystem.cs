/*
 * Completes a timed building upgrade once survivors have been picked. On a survivor confirmation
 * it counts the entities marked as assigned survivors and cancels the upgrade if the count falls
 * outside the allowed range. If the initial costs can't be paid, it raises a buy-resources action.
 * Otherwise it issues the upgrade command with the first assigned survivor and the current game
 * time, then flags the upgrade info for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class TryUpgradeBuildingOnConfirmSystem : ReactiveSystem<ActionEntity> {
        ActionContext actionContext;
        UIContext uiContext;
        CoreContext coreContext;
        CommandContext commandContext;
        TalmeRa.SurvivalCity.SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService;
        /// <summary>
        /// Live group of UI entities that hold an assigned survivor, read as the current selection.
        /// </summary>
        IGroup<UIEntity> assignedSurvivorGroup;

        public TryUpgradeBuildingOnConfirmSystem(ActionContext actionContext,
            UIContext uiContext, CoreContext coreContext,
            CommandContext commandContext, TalmeRa.SurvivalCity.SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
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
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.ConfirmAssignSurvivorAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isConfirmAssignSurvivorAction && entity.isActive && uiContext.hasUpgradeBuildingInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // This runs once per batch. Every collected confirm sees the same selection and
            // upgrade info, so one pass decides the outcome.
            var selectedSurvivors = assignedSurvivorGroup.GetEntities();
            // With the 1,1 range set when the upgrade was confirmed, zero or two selected
            // survivors cancel and exactly one passes. The cancel action then reaches the flag
            // systems, which discard the info and close the window.
            if (selectedSurvivors.Length > uiContext.assignSurvivorInfo.maxAmount || selectedSurvivors.Length < uiContext.assignSurvivorInfo.minAmount)
            {
                actionContext.CreateEntity().isCancelUpgradeBuildingAction = true;
                return;
            }

            var costs = uiContext.costsForBuildingInfo.initialCosts;
            // This path always raises the buy-resources action, even for a currency-only cost. The
            // info is kept, so the player can retry.
            if (!currenciesAndResourcesService.CanAfford(costs))
            {
                actionContext.CreateEntity().isBuyResourcesAction = true;
                return;
            }

            // Only the first selected survivor is sent. With a maximum of 1, it is the only
            // survivor selected.
            commandContext.CreateEntity().AddConfirmBuildingUpgradeCommand
            (
                uiContext.upgradeBuildingInfo.buildingId,
                selectedSurvivors[0].assignedSurvivorInfo.survivorId, coreContext.gameTime.value
            );
            uiContext.upgradeBuildingInfoEntity.isDestroy = true;
        }
    }
}
