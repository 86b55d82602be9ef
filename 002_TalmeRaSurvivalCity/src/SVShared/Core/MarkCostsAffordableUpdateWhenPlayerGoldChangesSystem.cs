/*
 * Raises the context-wide update-costs-affordable flag whenever an entity stops or starts having
 * both player currencies and gold. A replace of either component also counts, so every cost entity
 * gets rechecked afterwards.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MarkCostsAffordableUpdateWhenPlayerGoldChangesSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public MarkCostsAffordableUpdateWhenPlayerGoldChangesSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.PlayerCurrencies, CoreMatcher.Gold)
                .AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Every collected entity counts, and a single flag serves the whole batch however many
            // entities changed.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            context.isUpdateCostsAffordable = true;
        }
    }
}
