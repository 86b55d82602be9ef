/*
 * Spawns the configured delayed-hit effect at the target's position whenever an entity gains a
 * delayed projectile hit during the night. The hit's projectile template id selects the balance
 * entity in the meta context, and its meta section names the effect. The effect factory receives
 * the instigator id and the target's transform.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DelayedProjectileHitCreatesDelayedProjectileHitEffectSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IEffectFactory effectFactory;

        public DelayedProjectileHitCreatesDelayedProjectileHitEffectSystem(CoreContext coreContext, MetaContext metaContext, IEffectFactory effectFactory)
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.effectFactory = effectFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.DelayedProjectileHit);
        }

        /// <summary>
        /// Outside the night, meaning the context has no Night component, collected hits are
        /// dropped without an effect.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => entity.hasDelayedProjectileHit && coreContext.hasNight;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var delayedProjectileHitEvent in entities)
            {
                var projectileMeta = metaContext.GetEntityWithProjectileBalanceValues(delayedProjectileHitEvent.delayedProjectileHit.projectileInfo.projectileTemplateId);

                // There is no effect when the template has no balance entity or its delayed-hit
                // effect id is empty.
                if (projectileMeta != null && !TemplateId.IsEmpty(projectileMeta.projectileBalanceValues.value.meta.delayedProjectileHitEffectId))
                {
                    var target = coreContext.GetEntityWithId(delayedProjectileHitEvent.delayedProjectileHit.targetEntityId);
                    // A missing target, or one without a transform, gives no position, so that hit
                    // is skipped.
                    if (target == null || !target.hasTransform)
                        continue;

                    effectFactory.CreateEffectProjectileInstance(coreContext, metaContext, delayedProjectileHitEvent.delayedProjectileHit.instigatorEntityId, projectileMeta.projectileBalanceValues.value.meta.delayedProjectileHitEffectId, target.transform.value);
                }
            }
        }
    }
}
