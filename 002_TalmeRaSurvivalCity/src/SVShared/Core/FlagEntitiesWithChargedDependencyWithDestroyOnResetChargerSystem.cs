/*
 * On reset, marks with Destroy the entity whose ChargedDependency holds the charger's id, which is
 * the damage-bonus modifier.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagEntitiesWithChargedDependencyWithDestroyOnResetChargerSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        public FlagEntitiesWithChargedDependencyWithDestroyOnResetChargerSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ResetCharger);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Filter does not check Charger, so any entity flagged ResetCharger triggers the
            // lookup.
            return entity.isResetCharger;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup returns at most one entity. If none exists, nothing happens, for
                // example when the reset comes before the charger was ever charged or when it had
                // nothing equipped.
                var chargedDependency = coreContext.GetEntityWithChargedDependency(entity.id.value);
                if (chargedDependency != null)
                {
                    chargedDependency.isDestroy = true;
                }
            }
        }
    }
}
