/*
 * Keeps the defeat entity's can-afford flag current while a defeat lasts. Whenever the player
 * currencies entity gains or replaces Gold, the restart costs are checked again.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetCanAffordNightRestartOnGoldChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public SetCanAffordNightRestartOnGoldChangedSystem(CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.PlayerCurrencies, CoreMatcher.Gold));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Without a defeat there is no cost to check, so gold changes are ignored.
            return entity.isPlayerCurrencies && entity.hasGold && coreContext.hasDefeat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: if the service judges the costs affordable at 60 gold but not at 40, a
                // balance moving from 40 to 60 flips the flag to true, and a drop back clears it.
                var canAfford = currenciesAndResourcesService.CanAfford(coreContext.defeat.nightRestartCosts);
                coreContext.defeatEntity.isCanAffordNightRestart = canAfford;
            }
        }
    }
}
