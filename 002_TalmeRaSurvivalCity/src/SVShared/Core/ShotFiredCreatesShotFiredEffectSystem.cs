/*
 * Spawns the configured shot-fired effect at the shooter's position when an entity gains ShotFired
 * during the night. The shooter's own Weapon component supplies the projectile template id, so the
 * entity carrying ShotFired also needs Weapon and Transform. The instigator comes from ShotFired.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ShotFiredCreatesShotFiredEffectSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IEffectFactory effectFactory;

        public ShotFiredCreatesShotFiredEffectSystem(CoreContext coreContext, MetaContext metaContext, IEffectFactory effectFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.effectFactory = effectFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ShotFired);
        }

        /// <summary>
        /// Runs only at night, and shots outside it get no effect.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => entity.hasShotFired && coreContext.hasNight;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var shotFiredEvent in entities)
            {
                var projectileMeta = metaContext.GetEntityWithProjectileBalanceValues(shotFiredEvent.weapon.projectileInfo.projectileTemplateId);

                // Templates without balance values, or with an empty shot-fired effect id, produce
                // no effect.
                if (projectileMeta != null && !TemplateId.IsEmpty(projectileMeta.projectileBalanceValues.value.meta.shotFiredEffectId))
                {
                    effectFactory.CreateEffectProjectileInstance(coreContext, metaContext, shotFiredEvent.shotFired.instigatorEntityId, projectileMeta.projectileBalanceValues.value.meta.shotFiredEffectId, shotFiredEvent.transform.value);
                }
            }
        }
    }
}
