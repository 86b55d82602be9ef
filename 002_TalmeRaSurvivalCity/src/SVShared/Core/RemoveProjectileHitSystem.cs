/*
 * Strips ProjectileHit from every entity that gained it, so each hit is seen for a single
 * execution.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveProjectileHitSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveProjectileHitSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Systems that need the hit, such as the damage system, must run before this one, or
            // their filter would reject the entity afterwards.
            return entity.hasProjectileHit;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveProjectileHit();
            }
        }
    }
}
