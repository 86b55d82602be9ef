/*
 * Groups the projectile hit systems, which execute in the order they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ProjectileHitFeature : Feature
    {
        public ProjectileHitFeature(CoreContext coreContext, IQuadTreeService quadTreeService)
        {
            Add(new ApplyProjectileHitDamageSystem(coreContext));
            // Damage must run before removal: both collect the same ProjectileHit, and once the
            // component is gone the damage system's filter rejects the entity.
            Add(new RemoveProjectileHitSystem(coreContext));
            Add(new DestroyEntitiesWhenProjectileHitRemovedSystem(coreContext));
            
            Add(new CreateDelayedProjectileHitsForProjectilesSystem(coreContext, quadTreeService));
            Add(new CreateProjectileHitsForExpiredDelayedProjectileHitsSystem(coreContext));
            Add(new AddDelayedProjectileHitsForRepetitiveProjectileHitsWithoutDelayedProjectileHitsSystem(coreContext));
        }
    }
}
