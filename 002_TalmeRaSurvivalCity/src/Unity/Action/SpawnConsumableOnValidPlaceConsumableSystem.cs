/*
 * Handles placing a consumable during the night: the consumable's core entity is looked up by
 * type, and if it is not cooling down the system either spawns it from the amount on hand or, when
 * that amount is zero, buys one and spawns it in the same step. Nothing happens outside the night,
 * for a type with no entity, or during a cooldown.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SpawnConsumableOnValidPlaceConsumableSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public SpawnConsumableOnValidPlaceConsumableSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.PlaceConsumableAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // coreContext.hasNight gates the whole system, so actions outside the night are
            // collected and dropped.
            return entity.isActive && entity.hasPlaceConsumableAction && coreContext.hasNight;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var actionEntity in entities)
            {
                var consumableEntity = coreContext.GetEntityWithConsumable(actionEntity.placeConsumableAction.consumableType);
                // The lookup yields null for a type with no consumable entity; both checks must
                // pass before amount or costs are read.
                if (consumableEntity != null && !consumableEntity.hasCurrentCooldown)
                {
                    if (consumableEntity.consumableAmount.value > 0)
                    {
                        // The spawn command carries the type and the position taken from the
                        // action.
                        commandContext.CreateEntity().AddSpawnConsumable(actionEntity.placeConsumableAction.consumableType, actionEntity.placeConsumableAction.position);
                    }
                    else if (consumableEntity.hasCosts && currenciesAndResourcesService.CanAfford(consumableEntity.costs.value))
                    {
                        // Example: amount 0 with affordable costs yields a buy command followed by
                        // a spawn command; amount 0 without costs or without enough funds yields
                        // nothing.
                        commandContext.CreateEntity().AddNightBuyConsumableCommand(actionEntity.placeConsumableAction.consumableType);
                        commandContext.CreateEntity().AddSpawnConsumable(actionEntity.placeConsumableAction.consumableType, actionEntity.placeConsumableAction.position);

                    }
                }
            }
        }
    }
}
