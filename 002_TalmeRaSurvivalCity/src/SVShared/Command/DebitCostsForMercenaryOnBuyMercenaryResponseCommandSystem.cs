/*
 * Charges the player for a bought mercenary. For each NewMercenaryResponseCommand, it finds the
 * meta entity holding the balance values for the mercenary's template and subtracts the costs of
 * its first level through the currencies service.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class DebitCostsForMercenaryOnBuyMercenaryResponseCommandSystem : ReactiveSystem<CommandEntity> {

        MetaContext metaContext;
        ICurrenciesAndResourcesService currenciesAndResourcesService;

        public DebitCostsForMercenaryOnBuyMercenaryResponseCommandSystem(CommandContext commandContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
            : base(commandContext) {

            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.NewMercenaryResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasNewMercenaryResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {

                // The lookup goes through the template-id index; the template must have balance
                // values in MetaContext, because the result is dereferenced directly.
                MetaEntity metaEntity = metaContext.GetEntityWithMercenaryBalanceValues(
                    commandEntity.newMercenaryResponseCommand.value.mercenaryTemplateId
                    );

                // Only index 0 of mercenaryLevels is read, whatever mercenaryLevel the response
                // carries, so the list must hold at least one level.
                Costs costs = metaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels[0].costs;

                currenciesAndResourcesService.Subtract(costs);
            }
        }
    }
}
