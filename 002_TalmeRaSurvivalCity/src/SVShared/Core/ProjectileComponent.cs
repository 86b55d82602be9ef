/*
 * Core component carrying a projectile's info, range, effect angle, snipe flag, allowed targets
 * and instigator.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateEventListener][GenerateStateListener]
    public class ProjectileComponent : IComponent
    {
        public ProjectileInfo projectileInfo;
        public float range;
        public float effectAngle;
        public bool snipeTarget;
        public DamageTargetType possibleTargets;
        public CoreEntityId instigatorEntityId;
        /// <summary>
        /// Typed CoreEntityId rather than WeaponId, so it names an entity, not a weapon id.
        /// </summary>
        public CoreEntityId weaponId;
    }
}
