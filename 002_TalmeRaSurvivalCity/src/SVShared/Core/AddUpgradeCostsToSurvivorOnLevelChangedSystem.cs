/*
 * Keeps a survivor's UpgradeCost in step with its level: each time Level is added or replaced, the
 * costs for the next level are read from the meta context's level balance entity keyed by the
 * level value and stored on the survivor.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddUpgradeCostsToSurvivorOnLevelChangedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly MetaContext metaContext;

        public AddUpgradeCostsToSurvivorOnLevelChangedSystem(CoreContext coreContext, MetaContext metaContext)
            : base(coreContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Level);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Level alone is not enough; non-survivor entities that carry a level are ignored.
            return entity.hasLevel && entity.hasSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var survivorEntity in entities)
            {
                var balanceValues = metaContext.GetEntityWithSurvivorLevelBalanceValues(survivorEntity.level.value);
                // A missing balance entry leaves the previous UpgradeCost in place.
                if (balanceValues != null)
                {
                    Costs costs = balanceValues.survivorLevelBalanceValues.costsForNextLevel;
                    survivorEntity.ReplaceUpgradeCost(costs);
                }
            }

        }
    }

}
