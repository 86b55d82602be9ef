/*
 * Sets the context-wide update-costs-affordable flag whenever the set of entities holding both
 * village resources and metal changes, including by a replace of either component. The full
 * recheck then runs in UpdateAllCostsAffordableSystem.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MarkCostsAffordableUpdateWhenVillageMetalChangesSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public MarkCostsAffordableUpdateWhenVillageMetalChangesSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher
                .AllOf(CoreMatcher.VillageResources, CoreMatcher.Metal).AddedOrRemoved());
        }

        /// <summary>
        /// The filter accepts everything, since only the fact that something changed is used, not
        /// the entities.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            context.isUpdateCostsAffordable = true;
        }
    }
}
