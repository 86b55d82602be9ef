/*
 * Spawns effect entities from a template and a 2D transform. Plain instances are linked to a
 * triggering entity id, and projectile instances to an instigator entity id.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IEffectFactory
    {
        CoreEntity CreateEffectInstance(CoreContext coreContext, MetaContext metaContext, CoreEntityId triggerEntityId, TemplateId effectTemplateId, Transform2D transform);
        CoreEntity CreateEffectProjectileInstance(CoreContext coreContext, MetaContext metaContext, CoreEntityId instigatorEntityId, TemplateId effectTemplateId, Transform2D transform);
    }
}
