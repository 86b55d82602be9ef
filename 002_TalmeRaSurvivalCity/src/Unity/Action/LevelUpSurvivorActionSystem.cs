/*
 * Converts a level-up request into a level-up command only when the survivor exists, has an
 * upgrade cost and the player can pay that cost. No currency is spent here; the system only
 * creates a command entity. A request that fails any check is dropped without leaving anything
 * behind.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class LevelUpSurvivorActionSystem : ReactiveSystem<ActionEntity>
    {
        CommandContext commandContext;
        CoreContext coreContext;
        ICurrenciesAndResourcesService currenciesAndResourcesService;

        public LevelUpSurvivorActionSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.LevelUpSurvivorAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.hasLevelUpSurvivorAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                // The action's survivorId is used as a core entity id for this lookup and is
                // passed unchanged into the command.
                var survivorEntity = coreContext.GetEntityWithId(action.levelUpSurvivorAction.survivorId);
                // The order of the checks matters: the null check and hasUpgradeCost guard the
                // read of upgradeCost before CanAfford is called.
                if (survivorEntity != null && survivorEntity.hasUpgradeCost && currenciesAndResourcesService.CanAfford(survivorEntity.upgradeCost.cost))
                {
                    var command = commandContext.CreateEntity();
                    command.AddLevelUpSurvivorCommand(action.levelUpSurvivorAction.survivorId);
                }
            }
        }
    }
}
