/*
 * Removes the aim target from entities once they are flagged dead, so a dead entity no longer
 * points at anything. The filter skips dead entities that have no aim target, so RemoveAimTarget
 * is only called when one is present.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DeadEntitiesLooseTheirAimTargetSystem : ReactiveSystem<CoreEntity>
    {
        public DeadEntitiesLooseTheirAimTargetSystem(CoreContext coreContext)
            : base(coreContext)
        {

        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity) => entity.isDead && entity.hasAimTarget;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveAimTarget();
            }
        }
    }
}
