/*
 * Checks a request to upgrade a consumable to a given template and, if it passes, issues an
 * upgrade command for that consumable's type. The requested template's balance values give the
 * consumable type. The player's consumable of that type gives its current template. That
 * template's upgrade data must point to the requested template, and its costs and required player
 * level must be met.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class UpgradeConsumableActionSystem : ReactiveSystem<ActionEntity> {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly CommandContext commandContext;
        private readonly SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService;

        public UpgradeConsumableActionSystem(ActionContext actionContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, 
        SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.commandContext = commandContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.UpgradeConsumableAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasUpgradeConsumableAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var consumableToUpgrade = entity.upgradeConsumableAction.templateId;

                // The requested template is used only to find its consumable type. The player's
                // own consumable of that type is then looked up.
                var consumableBalance = metaContext.GetEntityWithConsumableBalanceValues(consumableToUpgrade);
                var consumableClassToUpgrade = consumableBalance.consumableBalanceValues.values.consumableType;
                var playerConsumable = coreContext.GetEntityWithConsumable(consumableClassToUpgrade);
                var consumableTemplateOfPlayer = playerConsumable.consumableTemplate.templateId;

                var playerConsumableBalance = metaContext.GetEntityWithConsumableBalanceValues(consumableTemplateOfPlayer);
                // The next template, the costs and the level requirement all come from the upgrade
                // data of the player's current template, not the requested one.
                var consumableUpgradeOfPlayer = playerConsumableBalance.consumableBalanceValues.values.upgrade;

                // All four conditions must hold: a next template exists, it is the requested one,
                // the costs are affordable, and the player's level is at least the requirement.
                // For example, with the player at level 4, a requirement of 5 blocks the upgrade
                // and a requirement of 4 allows it. Requesting a template two steps ahead fails
                // the second check.
                if (
                    !SVShared.TemplateId.IsEmpty(consumableUpgradeOfPlayer.next) &&
                    consumableUpgradeOfPlayer.next == consumableToUpgrade &&
                    currenciesAndResourcesService.CanAfford(consumableUpgradeOfPlayer.costs) &&
                    coreContext.playerLevel.value >= consumableUpgradeOfPlayer.requiredPlayerLevel
                ) {
                    // The command names the consumable type, not the template. A request that
                    // fails any check produces nothing.
                    commandContext.CreateEntity().AddUpgradeConsumableCommand(consumableClassToUpgrade);
                }
            }
        }
    }
}
