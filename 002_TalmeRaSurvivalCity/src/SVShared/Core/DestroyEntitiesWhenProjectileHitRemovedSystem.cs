/*
 * Flags for destruction every entity that lost its ProjectileHit and carries the
 * DestroyWhenProjectileHitRemoved mark.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyEntitiesWhenProjectileHitRemovedSystem : ReactiveSystem<CoreEntity>
    {
        public DestroyEntitiesWhenProjectileHitRemovedSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checked at execution time, so an entity that regained a ProjectileHit before this
            // ran is spared; unmarked entities are never touched.
            return !entity.hasProjectileHit && entity.isDestroyWhenProjectileHitRemoved;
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
