/*
 * Removes the walk direction from any unit that holds both a walk direction and an aim target, so
 * the force and walk-rotation systems skip it. The collector fires whenever an entity enters that
 * component pair, and a replace of either component also counts. Filter additionally requires the
 * Unit flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveWalkDirectionForUnitsWithAimTargetSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveWalkDirectionForUnitsWithAimTargetSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.WalkDirection, CoreMatcher.AimTarget));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isUnit && entity.hasAimTarget && entity.hasWalkDirection;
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
