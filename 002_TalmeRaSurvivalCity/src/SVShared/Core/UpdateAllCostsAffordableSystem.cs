/*
 * Handles the context-wide update flag raised by the seven resource watchers. When the flag is
 * added, it rechecks every entity with costs against current holdings and then clears the flag.
 * Clearing it lets a later resource change add the flag again and trigger another full pass.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateAllCostsAffordableSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public UpdateAllCostsAffordableSystem(CoreContext coreContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService)
            : base(coreContext)
        {
            context = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.UpdateCostsAffordable);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The collected entity is only the flag holder, and the work below does not use it.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var costEntities = context.GetEntities(CoreMatcher.Costs);

            foreach (var entity in costEntities)
            {
                entity.isAffordable = currenciesAndResourcesService.CanAfford(entity.costs.value);
            }

            // Clearing the flag does not retrigger this system, because its collector reacts only
            // to the flag being added.
            context.isUpdateCostsAffordable = false;
        }
    }
}
