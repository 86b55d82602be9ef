/*
 * Builds trigger components for a target entity from a trigger template and an effect template.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IEffectTriggerFactory
    {
        CoreEntity CreateEffectTriggerComponents(CoreContext coreContext, MetaContext metaContext, CoreEntity targetEntity, TemplateId triggerId, TemplateId effectId);
    }
}
