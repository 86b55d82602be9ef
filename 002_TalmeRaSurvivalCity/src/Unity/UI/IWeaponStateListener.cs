/*
 * Declares two callbacks. The change callback receives nine weapon values in a single call: type,
 * projectile info, range, cooldown, effect angle, delay, snipe flag, possible targets and quality.
 * The parameterless WeaponRemoved is an overload of the single-argument one declared elsewhere
 * here.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponStateListener
    {
        void WeaponChanged(
            WeaponType newWeaponType,
            ProjectileInfo newProjectileInfo,
            float newRange,
            int newCooldown,
            float newEffectAngle,
            int newDelay,
            bool newSnipeTarget,
            DamageTargetType newPossibleTargets,
            int newQuality);
        void WeaponRemoved();
    }
}
