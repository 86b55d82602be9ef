/*
 * Removes the aim target from entities as soon as they are flagged for destruction. The filter
 * skips flagged entities with no aim target, so RemoveAimTarget is only called when one is
 * present.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyEntitiesLooseTheirAimTargetSystem : ReactiveSystem<CoreEntity>
    {
        public DestroyEntitiesLooseTheirAimTargetSystem(CoreContext coreContext)
            : base(coreContext)
        {

        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Destroy);
        }

        protected override bool Filter(CoreEntity entity) => entity.isDestroy && entity.hasAimTarget;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveAimTarget();
            }
        }
    }
}
