/*
 * Callbacks for consumable data: on change each field arrives as a separate argument, from type
 * and cooldown through damage, radius and projectile template; removal passes nothing.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableStateListener {
        void ConsumableChanged(ConsumableClass newConsumableType, PriorityType newBaitPriorityType, int newCooldown, int newDuration, float newInitialDamage, DamageTargetType newInitialDamageTargetType, float newRadius, float newTickDamage, DamageTargetType newTickDamageTargetType, int newTickInterval, TemplateId newProjectileTemplateId, string newResourcePath, bool newCanDamageFlying);
        void ConsumableRemoved();
    }
}
