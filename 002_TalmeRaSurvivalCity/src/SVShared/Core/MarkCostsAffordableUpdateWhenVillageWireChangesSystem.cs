/*
 * Raises the context-wide update-costs-affordable flag whenever village resources and wire are
 * added together, removed or replaced on an entity. Every cost entity is then rechecked against
 * current holdings.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MarkCostsAffordableUpdateWhenVillageWireChangesSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public MarkCostsAffordableUpdateWhenVillageWireChangesSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher
                .AllOf(CoreMatcher.VillageResources, CoreMatcher.Wire).AddedOrRemoved());
        }

        /// <summary>
        /// Removals must trigger too, so nothing is filtered out, and execute ignores the entities.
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
