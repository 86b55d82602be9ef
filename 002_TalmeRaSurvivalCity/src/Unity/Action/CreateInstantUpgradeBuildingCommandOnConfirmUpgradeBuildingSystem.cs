/*
 * Handles the confirmation of an upgrade whose build time is zero or less. It checks the stored
 * initial costs against what the player holds. If they fall short, it raises an action to buy the
 * missing currency or resources. Otherwise it issues an instant-upgrade command stamped with the
 * current game time and flags the upgrade info entity for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class CreateInstantUpgradeBuildingCommandOnConfirmUpgradeBuildingSystem : ReactiveSystem<ActionEntity> {
        readonly ActionContext actionContext;
        readonly UIContext uiContext;
        readonly CommandContext commandContext;
        readonly CoreContext coreContext;
        readonly SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService;

        public CreateInstantUpgradeBuildingCommandOnConfirmUpgradeBuildingSystem(ActionContext actionContext,
            UIContext uiContext, CommandContext commandContext, CoreContext coreContext, SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.ConfirmUpgradeBuildingAction,
                ActionMatcher.Active
            ));
        }

        /// <summary>
        /// This filter requires the instant flag, while the survivor-assignment system requires its
        /// absence, so only one of the two paths acts on a given confirm. Cost info and game time
        /// must also exist, because Execute reads both.
        /// </summary>
        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive &&
                   uiContext.hasUpgradeBuildingInfo &&
                   uiContext.upgradeBuildingInfo.isInstantBuilding &&
                   uiContext.hasCostsForBuildingInfo &&
                   coreContext.hasGameTime;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var costs = uiContext.costsForBuildingInfo.initialCosts;
                // On a shortfall the upgrade info is left alive, so the player can confirm again
                // after buying.
                if (!currenciesAndResourcesService.CanAfford(costs))
                {
                    // A cost made only of currency raises a buy action for that currency. Any
                    // other cost raises the general buy-resources action.
                    if(costs.IsCurrencyOnly)
                        actionContext.CreateEntity().AddBuyCurrencyAction(costs.currency);
                    else
                        actionContext.CreateEntity().isBuyResourcesAction = true;
                } else {
                    commandContext.CreateEntity().AddConfirmInstantBuildingUpgradeCommand
                    (
                        uiContext.upgradeBuildingInfo.buildingId, coreContext.gameTime.value
                    );
                    // Flagging the info for destruction ends the upgrade flow, and this happens
                    // only on the affordable branch.
                    uiContext.upgradeBuildingInfoEntity.isDestroy = true;
                }
            }
        }
    }
}
