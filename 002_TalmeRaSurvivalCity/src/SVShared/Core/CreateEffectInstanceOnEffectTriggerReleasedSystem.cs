/*
 * When a trigger is released and carries an effect template, the effect factory creates an effect
 * instance for it. The factory receives the trigger's id, the template and the trigger's
 * transform.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateEffectInstanceOnEffectTriggerReleasedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        MetaContext metaContext;

        IEffectFactory effectFactory;

        public CreateEffectInstanceOnEffectTriggerReleasedSystem(CoreContext coreContext, MetaContext metaContext,
            IEffectFactory effectFactory) : base(coreContext)
        {
            context = coreContext;
            this.metaContext = metaContext;
            this.effectFactory = effectFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.EffectTriggerReleased);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The transform is read in Execute but not tested here, so a released trigger with a
            // template must also hold one.
            return entity.isEffectTriggerReleased && entity.hasEffectTemplate;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The trigger's id is passed so the new instance can be linked to the trigger that
                // released it.
                effectFactory.CreateEffectInstance(context, metaContext, e.id.value, e.effectTemplate.value,
                    e.transform.value);
            }
        }
    }
}
