/*
 * When an effect entity is flagged ready and has a template and a position, the effect factory
 * creates a projectile instance at that position for the trigger that caused the effect.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateEffectTypeInstanceOnEffectReadySystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;
        MetaContext metaContext;

        IEffectFactory effectFactory;

        public CreateEffectTypeInstanceOnEffectReadySystem(CoreContext coreContext, MetaContext metaContext,
            IEffectFactory effectFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.effectFactory = effectFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.EffectReady);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // effectTriggeredBy is read in Execute but not tested here, so every ready effect must
            // carry it.
            return entity.isEffectReady && entity.hasEffectTemplate && entity.hasEffectPosition;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // FlagEffectDestroyOnEffectReadySystem is added after this system in the feature
                // and reacts to the same flag, so the projectile is created first.
                effectFactory.CreateEffectProjectileInstance(coreContext, metaContext, e.effectTriggeredBy.triggerEntityId,
                    e.effectTemplate.value, e.effectPosition.value);
            }
        }
    }
}
