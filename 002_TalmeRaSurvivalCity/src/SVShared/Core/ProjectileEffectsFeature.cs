/*
 * Groups the four effect systems that react to a shot fired, a projectile added, a delayed hit and
 * a projectile hit. As an Entitas feature, it runs them in the order they are added here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ProjectileEffectsFeature : Feature
    {
        public ProjectileEffectsFeature(CoreContext coreContext, MetaContext metaContext, IEffectFactory effectFactory)
        {
            Add(new ShotFiredCreatesShotFiredEffectSystem(coreContext, metaContext, effectFactory));
            Add(new ProjectileCreatesProjectileEffectSystem(coreContext, metaContext, effectFactory));
            Add(new DelayedProjectileHitCreatesDelayedProjectileHitEffectSystem(coreContext, metaContext, effectFactory));
            Add(new ProjectileHitCreatesProjectileHitEffectSystem(coreContext, metaContext, effectFactory));
        }
    }
}
