/*
 * Core component holding a weapon's firing setup; range, effectAngle, snipeTarget and
 * possibleTargets reappear on the projectile component.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener][GenerateSingleGroupEventListener]
    public class WeaponComponent: IComponent
    {

        public WeaponType weaponType;
        public ProjectileInfo projectileInfo;
        public float range;
        /// <summary>
        /// Cooldown and delay are whole ints, while range and effectAngle are floats.
        /// </summary>
        public int cooldown;
        public float effectAngle;
        public int delay;
        public bool snipeTarget;
        public DamageTargetType possibleTargets;
        public int quality;
    }
}
