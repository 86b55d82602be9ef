/*
 * Consumable creation. It places an instance at a position with bait priority, duration, radius,
 * initial and tick damage (each with its own target type), tick interval, projectile and effect
 * templates, resource path and a flying-damage flag. It creates a slotted consumable from a
 * template with an amount, and upgrades consumables by class.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IConsumableFactory
    {
        CoreEntity CreateConsumableInstance(CoreContext coreContext, MetaContext metaContext, Vector2 position,
            PriorityType baitPriorityType, int duration, float initialDamage, DamageTargetType initialDamageTargetType, float radius, float tickDamage,
            DamageTargetType tickDamageTargetType, int tickInterval, TemplateId projectileTemplateId, string resourcePath, bool canDamageFlying, TemplateId effectTemplateId);

        CoreEntity CreateConsumable(CoreContext coreContext, MetaContext metaContext, TemplateId templateId, ConsumableSlotId slotId, int amount);

        void UpgradeConsumable(CoreContext coreContext, MetaContext metaContext, ConsumableClass consumableClass);
    }
}
