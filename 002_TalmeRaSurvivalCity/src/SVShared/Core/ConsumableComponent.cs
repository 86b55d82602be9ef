/*
 * Core component grouping damage, radius, timing, projectile template, resource path and flying
 * settings for one consumable class.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class ConsumableComponent : IComponent
    {
        /// <summary>
        /// Primary index on consumableType, so one entity per ConsumableClass; adding a duplicate
        /// throws.
        /// </summary>
        [PrimaryEntityIndex]
        public ConsumableClass consumableType;

        public PriorityType baitPriorityType;
        public int cooldown;
        public int duration;
        public float initialDamage;
        /// <summary>
        /// Initial damage and tick damage each carry their own target type.
        /// </summary>
        public DamageTargetType initialDamageTargetType;
        public float radius;
        public float tickDamage;
        public DamageTargetType tickDamageTargetType;
        public int tickInterval;
        public TemplateId projectileTemplateId;
        public string resourcePath;
        public bool canDamageFlying;
    }
}
