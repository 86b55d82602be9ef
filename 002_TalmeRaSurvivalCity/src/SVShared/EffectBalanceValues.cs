using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// An effect of a consumable, weapon or skill: its damage at once and per tick, slow-down,
    /// stun, survivor stat boosts and weaknesses it causes, the area it covers, its visual, and
    /// the status effect it shows. Times are ticks unless the name says seconds; a part whose
    /// damage or duration is 0 is left out.
    /// </summary>
    [Serializable]
    public class EffectBalanceValues
    {
        public PrefabProperty resource;
        public ShapeBalanceValues shape;
        /// <summary>
        /// Ticks until the effect fires; with a delayed damage template set, that template fires
        /// then instead.
        /// </summary>
        public int delay;
        public TemplateId delayedDamageEffectTemplateId;
        /// <summary>
        /// Ticks the effect lasts; negative means it does not end by itself.
        /// </summary>
        public int duration;

        public DamageType damageType;
        public bool canDamageFlying;
        public float initialDamage;
        public DamageTargetType initialDamageTargetType;
        public float areaOfEffectRadius;
        public TemplateId projectileTemplateId;
        public float tickDamage;
        public DamageTargetType tickDamageTargetType;
        public int tickInterval;

        public int slowDownDurationSeconds;
        public float slowDownMovementFactor = 1f;
        public float slowDownAttackSpeedFactor = 1f;

        public int survivorStunDurationTicks;
        public SurvivorStatModificationBalanceValues survivorStatModification;
        public WeaknessModificatorsBalanceValues weaknessModificators;

        /// <summary>
        /// How strongly a bait draws enemies.
        /// </summary>
        public PriorityType baitPriorityType;
        public bool setTargetOfBaitToInstigatorOfEffect;
        public bool createUIMessage;
        public StatusEffectBalanceValues statusEffect;
    }

    /// <summary>
    /// Stat boosts for survivors in the effect's area (or only the instigator) for duration ticks.
    /// </summary>
    [Serializable]
    public class SurvivorStatModificationBalanceValues
    {
        public int duration;
        public bool affectsOnlyItself;
        public SurvivorStatModificatorBalanceValues[] survivorStatModificators = new SurvivorStatModificatorBalanceValues[0];
    }

    /// <summary>
    /// The amount added to one survivor stat.
    /// </summary>
    [Serializable]
    public class SurvivorStatModificatorBalanceValues
    {
        public SurvivorStatType survivorStatType;
        public int statAdd;
    }

    /// <summary>
    /// Weaknesses given to the targets of one kind for duration ticks.
    /// </summary>
    [Serializable]
    public class WeaknessModificatorsBalanceValues
    {
        public int duration;
        public DamageTargetType weaknessTargetType;
        public DamageTypeModificator[] damageTypeModificators = new DamageTypeModificator[0];
    }

    /// <summary>
    /// The status shown on affected units; an empty effectType shows none.
    /// </summary>
    [Serializable]
    public class StatusEffectBalanceValues
    {
        public string effectType;
        public PriorityType priority;
    }
}
