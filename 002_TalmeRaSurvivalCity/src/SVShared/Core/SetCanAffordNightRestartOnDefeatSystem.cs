/*
 * When a defeat appears, asks the currency service whether the defeat's night restart costs can be
 * paid. The answer is stored as a flag on the defeat entity itself.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetCanAffordNightRestartOnDefeatSystem : ReactiveSystem<CoreEntity>
    {
        readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public SetCanAffordNightRestartOnDefeatSystem(CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(coreContext)
        {
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Defeat);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDefeat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This answer reflects the balance at defeat time only; later gold changes are
                // picked up by SetCanAffordNightRestartOnGoldChangedSystem.
                var canAfford = currenciesAndResourcesService.CanAfford(entity.defeat.nightRestartCosts);
                entity.isCanAffordNightRestart = canAfford;
            }
        }
    }
}
