/*
 * Spawns the configured hit effect at the target's position when an entity gains a ProjectileHit
 * during the night. The hit's projectile template id selects the balance values in the meta
 * context, whose meta section names the effect. The instigator id is passed through to the effect
 * factory.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ProjectileHitCreatesProjectileHitEffectSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IEffectFactory effectFactory;

        public ProjectileHitCreatesProjectileHitEffectSystem(CoreContext coreContext, MetaContext metaContext, IEffectFactory effectFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.effectFactory = effectFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        protected override bool Filter(CoreEntity entity) => entity.hasProjectileHit && coreContext.hasNight;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var projectileHitEntity in entities)
            {
                var projectileMeta = metaContext.GetEntityWithProjectileBalanceValues(projectileHitEntity.projectileHit.projectileTemplateId);

                // A missing balance entity or an empty hit effect id means no effect for that hit.
                if (projectileMeta != null && !TemplateId.IsEmpty(projectileMeta.projectileBalanceValues.value.meta.projectileHitEffectId))
                {
                    var target = coreContext.GetEntityWithId(projectileHitEntity.projectileHit.targetEntityId);
                    // Unlike the delayed-hit effect, this also skips targets already flagged for
                    // destruction or dead. Missing targets and targets without a transform are
                    // skipped as well.
                    if (target == null || !target.hasTransform || target.isDestroy || target.isDead)
                        continue;

                    effectFactory.CreateEffectProjectileInstance(coreContext, metaContext, projectileHitEntity.projectileHit.instigatorEntityId, projectileMeta.projectileBalanceValues.value.meta.projectileHitEffectId, target.transform.value);
                }
            }
        }
    }
}
