
/*
 * Turns a trigger balance entry into trigger components on an existing entity and links that
 * entity to the effect template it should fire. Only the Shape trigger type writes anything: the
 * trigger shape, cooldown, active and ready flags, effect template and whether flying units can
 * set it off. Any other type returns the entity untouched.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class EffectTriggerFactory : IEffectTriggerFactory
    {
        public CoreEntity CreateEffectTriggerComponents(CoreContext coreContext, MetaContext metaContext,
            CoreEntity targetEntity, TemplateId triggerId, TemplateId effectId)
        {
            //Get effects trigger balance values and create the triggers for the effect.
            var triggerBalanceEntity = metaContext.GetEntityWithEffectTriggerBalanceValues(triggerId);
            // A missing trigger entry throws before the target is changed.
            if (triggerBalanceEntity == null)
            {
                throw new MissingBalanceValuesException(triggerId);
            }
            
            var effectTriggerType = triggerBalanceEntity.effectTriggerBalanceValues.value.type;
            switch (effectTriggerType)
            {
                case EffectTriggerType.Shape:
                    // Replace calls overwrite the values of an earlier trigger on the same entity
                    // instead of adding a second set.
                    targetEntity.ReplaceLocalShapeEffectTrigger(triggerBalanceEntity.effectTriggerBalanceValues.value.shape.CreateShape2D());
                    targetEntity.ReplaceEffectTriggerCooldown(triggerBalanceEntity.effectTriggerBalanceValues.value.cooldown);
                    targetEntity.isEffectTriggerActive = true;
                    targetEntity.isEffectTriggerReady = true;
                    targetEntity.ReplaceEffectTemplate(effectId);
                    targetEntity.isTriggerableByFlying = triggerBalanceEntity.effectTriggerBalanceValues.value.isTriggerableByFlying;
                    break;
                default:
                    break;
            }
            return targetEntity;
        }
    }
}
