/*
 * Reacts to core entities that come to hold both the effect-trigger flag and a building template.
 * It looks up that template's balance values in the meta context and passes their trigger id and
 * effect id to the effect trigger factory, which builds the trigger components for the same
 * entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddEffectTriggerComponentsToBuildingForEffectTriggerSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;
        MetaContext metaContext;
        IEffectTriggerFactory effectTriggerFactory;

        public AddEffectTriggerComponentsToBuildingForEffectTriggerSystem(CoreContext coreContext, 
            MetaContext metaContext, 
            IEffectTriggerFactory effectTriggerFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.effectTriggerFactory = effectTriggerFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AllOf makes the collector fire when the entity holds both components, whichever of
            // the two was added last.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.EffectTrigger, CoreMatcher.BuildingTemplate));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isEffectTrigger && entity.hasBuildingTemplate;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Precondition: the meta context must hold balance values for this template id,
                // since the result is used without a null check.
                var buildingBalanceEntity = metaContext.GetEntityWithBuildingBalanceValues(e.buildingTemplate.templateId);
                var buildingBalance = buildingBalanceEntity.buildingBalanceValues.value;
                effectTriggerFactory.CreateEffectTriggerComponents(coreContext,
                    metaContext,
                    e,
                    buildingBalance.meta.triggerableEffect.triggerId,
                    buildingBalance.meta.triggerableEffect.effectId);
            }
        }
    }
}
