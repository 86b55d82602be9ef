/*
 * Records that the main building has fallen. When a building of the main class becomes dead, the
 * context-wide flag is set; RemoveMainBuildingDestroyedOnNightSystem clears it when a night is
 * set.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetMainBuildingDestroyedOnFlaggedDeadSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;

        public SetMainBuildingDestroyedOnFlaggedDeadSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Other dead entities, including other buildings, pass through without effect.
            return entity.isDead && entity.hasBuilding && entity.building.buildingClass == BuildingClass.MainBuilding;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                coreContext.isMainBuildingDestroyed = true;
            }
        }
    }
}
