/*
 * Subtracts the night restart costs stored on the core Defeat component once per
 * RestartNightResponseCommand, and only while a Defeat exists in CoreContext.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class DeductRestartCostsOnRestartNightResponseCommandSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;
        readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public DeductRestartCostsOnRestartNightResponseCommandSystem(
                CommandContext commandContext,
                CoreContext coreContext,
                ICurrenciesAndResourcesService currenciesAndResourcesService)
            : base(commandContext) {

            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            // Unlike most restart systems, this one checks Defeat rather than Night, so a restart
            // response with no Defeat present costs nothing.
            return entity.hasRestartNightResponseCommand && coreContext.hasDefeat;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {

                // The costs come from core state, not from the response; two responses in one
                // batch subtract the same costs twice.
                Costs nightRestartCosts = coreContext.defeat.nightRestartCosts;
                currenciesAndResourcesService.Subtract(nightRestartCosts);
            }
        }
    }
}
