/*
 * Flags a dead building for destruction right away, unless another path takes care of it.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MarkDeadBuildingForDestructionSystem : ReactiveSystem<CoreEntity>
    {

        public MarkDeadBuildingForDestructionSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // The collector fires when an entity gains Building or Dead and then has both.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.Dead));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Buildings that have DespawnTime are left to the despawn countdown, and Repairable
            // ones stay in place, so only the others are flagged Destroy here.
            return entity.hasBuilding && entity.isDead && !entity.hasDespawnTime && !entity.isRepairable;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isDestroy = true;
            }
        }
    }
}
