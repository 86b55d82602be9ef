/*
 * When an effect trigger with a building template becomes active, its triggerable amount is set to
 * the maximum amount from that template's balance values in the meta context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetTriggerableAmountOnEffectTriggerActiveSystem : ReactiveSystem<CoreEntity>
    {
        MetaContext metaContext;

        public SetTriggerableAmountOnEffectTriggerActiveSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.EffectTriggerActive);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isEffectTriggerActive && entity.isEffectTrigger && entity.hasBuildingTemplate;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var buildingBalanceEntity = metaContext.GetEntityWithBuildingBalanceValues(e.buildingTemplate.templateId);
                // Replace resets the amount on every activation, so re-activation restores the
                // full maximum. The balance entity for the template id must exist.
                e.ReplaceTriggerableAmount(buildingBalanceEntity.buildingBalanceValues.value.meta.triggerableEffect.maxAmount);
            }
        }
    }
}
