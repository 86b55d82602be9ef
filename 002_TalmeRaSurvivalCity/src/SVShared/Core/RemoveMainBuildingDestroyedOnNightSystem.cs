/*
 * Clears the main-building-destroyed flag each time a night is set, so a loss recorded by
 * SetMainBuildingDestroyedOnFlaggedDeadSystem does not carry into the next night.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveMainBuildingDestroyedOnNightSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;
        
        public RemoveMainBuildingDestroyedOnNightSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Excludes entities that lost Night again before this system ran.
            return entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                coreContext.isMainBuildingDestroyed = false;
            }
        }
    }
}
