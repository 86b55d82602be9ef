/*
 * Strips the walk direction from units as soon as they are flagged dead, so the rotation and force
 * systems, which need WalkDirection, no longer act on them. Filter re-checks all three conditions
 * because the collector watches only the Dead flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveWalkDirectionForDeadUnitsSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveWalkDirectionForDeadUnitsSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isUnit && entity.isDead && entity.hasWalkDirection;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveWalkDirection();
            }
        }
    }
}
