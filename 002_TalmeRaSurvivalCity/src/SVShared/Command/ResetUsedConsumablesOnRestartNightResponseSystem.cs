/*
 * Restores consumable amounts after a night restart, while a Night exists. For each consumable in
 * the response config, the core consumable entity keyed by it has its amount replaced with the
 * configured amount.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ResetUsedConsumablesOnRestartNightResponseSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;

        public ResetUsedConsumablesOnRestartNightResponseSystem(CommandContext commandContext, CoreContext coreContext)
            : base(commandContext) {

            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasRestartNightResponseCommand && coreContext.hasNight;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {

                RestartNightResponse restartNightResponse = commandEntity.restartNightResponseCommand.value;
                var consumableConfigs = restartNightResponse.consumable.consumables;

                foreach(var consumable in consumableConfigs) {

                    // Get Consumable ConsumableEntity by ConsumableClass
                    CoreEntity consumableEntity = coreContext.GetEntityWithConsumable(consumable.Key);

                    // Example: a config amount of 3 with 1 left in core sets the amount back to 3;
                    // amounts are overwritten, not added to.
                    int initialAmount = consumable.Value.amount;

                    // Replace Amount of Consumable
                    consumableEntity.ReplaceConsumableAmount(initialAmount);
                }
            }
        }
    }
}
