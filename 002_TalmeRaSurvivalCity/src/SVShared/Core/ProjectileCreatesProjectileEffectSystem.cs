/*
 * Spawns the configured projectile effect at a projectile's position when its Projectile component
 * is added during the night. The template id in the projectile info selects the balance entity in
 * the meta context, whose meta section names the effect. The instigator id is passed on to the
 * effect factory.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ProjectileCreatesProjectileEffectSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IEffectFactory effectFactory;

        public ProjectileCreatesProjectileEffectSystem(CoreContext coreContext, MetaContext metaContext, IEffectFactory effectFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.effectFactory = effectFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile);
        }

        /// <summary>
        /// Nothing is queued for later, so projectiles added outside the night get no effect.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => entity.hasProjectile && coreContext.hasNight;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var projectileEntity in entities)
            {
                var projectileMeta = metaContext.GetEntityWithProjectileBalanceValues(projectileEntity.projectile.projectileInfo.projectileTemplateId);

                // Skips templates that have no balance values or an empty projectile effect id.
                // The projectile's own transform supplies the position.
                if (projectileMeta != null && !TemplateId.IsEmpty(projectileMeta.projectileBalanceValues.value.meta.projectileEffectId))
                {
                    effectFactory.CreateEffectProjectileInstance(coreContext, metaContext, projectileEntity.projectile.instigatorEntityId, projectileMeta.projectileBalanceValues.value.meta.projectileEffectId, projectileEntity.transform.value);
                }
            }
        }
    }
}
