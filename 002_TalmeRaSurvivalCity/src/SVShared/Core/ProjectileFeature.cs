/*
 * Builds the projectile feature from its systems and sub-features. Entitas runs a feature's
 * children in the order they are added, so the two destroy-projectile systems run first and the
 * effects feature runs just before the last system.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ProjectileFeature : Feature
    {
        public ProjectileFeature(CoreContext coreContext, MetaContext metaContext, IProjectileFactory projectileFactory, IQuadTreeService quadTreeService, IEffectFactory effectFactory)
        {
            Add(new DestroyProjectileWithoutProjectileHitsOnProjectileAddedSystem(coreContext));
            Add(new DestroyProjectileOnProjectileHitRemovedEntitySystem(coreContext));
            Add(new ShotsFiredCreatesProjectileEntitySystem(coreContext, projectileFactory));
            Add(new ProjectileHitFeature(coreContext, quadTreeService));
            Add(new ProjectileEffectsFeature(coreContext, metaContext, effectFactory));
            Add(new RemoveShotFiredOnShotFiredSystem(coreContext));
        }     
    }
}
