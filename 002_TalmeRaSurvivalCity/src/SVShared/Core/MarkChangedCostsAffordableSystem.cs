/*
 * Recomputes the affordable flag for each entity whose costs component was added or replaced. It
 * asks the currencies service whether the current holdings cover that entity's cost.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MarkChangedCostsAffordableSystem : ReactiveSystem<CoreEntity>
    {
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public MarkChangedCostsAffordableSystem(CoreContext coreContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService)
            : base(coreContext)
        {
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Costs);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Drops entities whose costs were removed again before this pass, since there would be
            // no costs to read.
            return entity.hasCosts;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Only entities whose own costs changed are handled here; changes in holdings are
                // handled by UpdateAllCostsAffordableSystem.
                entity.isAffordable = currenciesAndResourcesService.CanAfford(entity.costs.value);
            }
        }
    }
}
