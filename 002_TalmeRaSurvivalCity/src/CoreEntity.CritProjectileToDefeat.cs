/*
 * Adds typed accessors to CoreEntity over the Entitas component store, with one block per
 * component keyed by a constant index from CoreComponentsLookup. Value components get a casting
 * getter, a has check and Add, Replace and Remove methods. Add and Replace take the field values,
 * get an instance through CreateComponent, fill every field, and only then hand it to AddComponent
 * or ReplaceComponent, so anything reacting to the change sees the finished values. Flag
 * components such as isCrow, isDay and isDead are bool properties whose setter attaches or
 * detaches the instance held in a matching field. Add expects the component to be absent and
 * Remove expects it to be present, while Replace works in either state.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using Entitas;

public sealed partial class CoreEntity : Entitas.Entity {

    //Core.CritProjectileComponent
    public void ReplaceCritProjectile(float newChance, float newMultiplier) {
        // The index is read once and used for both the pool request and the store call, so both
        // refer to the same slot.
        var index = CoreComponentsLookup.CritProjectile;
        // CreateComponent may hand back an instance recycled from this index's pool rather than a
        // new one, so both fields are overwritten below instead of relying on defaults.
        var component = (CritProjectileComponent)CreateComponent(index, typeof(CritProjectileComponent));
        component.chance = newChance;
        component.multiplier = newMultiplier;
        // ReplaceComponent adds the component when this index is empty and swaps it in otherwise.
        // For example, calling this with (0.2, 1.5) and then (0.3, 2) leaves only the second pair
        // on the entity.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when the entity does not have this component, so call it only when presence
    /// is known.
    /// </summary>
    public void RemoveCritProjectile() {
        RemoveComponent(CoreComponentsLookup.CritProjectile);
    }

    //Core.CritProjectileHitComponent
    public CritProjectileHitComponent critProjectileHit { get { return (CritProjectileHitComponent)GetComponent(CoreComponentsLookup.CritProjectileHit); } }
    /// <summary>
    /// The getter above casts whatever sits at the index and throws when nothing is there, so check
    /// this property first when presence is not certain.
    /// </summary>
    public bool hasCritProjectileHit { get { return HasComponent(CoreComponentsLookup.CritProjectileHit); } }

    /// <summary>
    /// AddComponent throws if the entity already has this component. Chance and multiplier are
    /// assigned before the add so handlers reacting to the add never see stale pooled values.
    /// </summary>
    public void AddCritProjectileHit(float newChance, float newMultiplier) {
        var index = CoreComponentsLookup.CritProjectileHit;
        var component = (CritProjectileHitComponent)CreateComponent(index, typeof(CritProjectileHitComponent));
        component.chance = newChance;
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the same arguments as the add, but works whether or not the component is already
    /// present; the entity ends up holding this new instance with exactly these two values.
    /// </summary>
    public void ReplaceCritProjectileHit(float newChance, float newMultiplier) {
        var index = CoreComponentsLookup.CritProjectileHit;
        var component = (CritProjectileHitComponent)CreateComponent(index, typeof(CritProjectileHitComponent));
        component.chance = newChance;
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on an entity without the component, unlike setting a flag property to false.
    /// </summary>
    public void RemoveCritProjectileHit() {
        RemoveComponent(CoreComponentsLookup.CritProjectileHit);
    }

    /// <summary>
    /// Presence-only flag: the getter reports whether the index is occupied and stores no value of
    /// its own.
    /// </summary>
    public bool isCrow {
        get { return HasComponent(CoreComponentsLookup.Crow); }
        set {
            // Comparing with the current state first turns repeated assignments into no-ops.
            // Without it, setting true twice would call AddComponent on an occupied index, and
            // setting false on an untagged entity would call RemoveComponent on an empty one, and
            // both throw.
            if (value != isCrow) {
                if (value) {
                    // Attaches the instance held in crowComponent instead of creating one through
                    // CreateComponent, since there are no field values to fill.
                    AddComponent(CoreComponentsLookup.Crow, crowComponent);
                } else {
                    // Reached only when the flag is currently set, so the removal always finds the
                    // component.
                    RemoveComponent(CoreComponentsLookup.Crow);
                }
            }
        }
    }

    //Core.CurrentCooldownComponent
    public CurrentCooldownComponent currentCooldown { get { return (CurrentCooldownComponent)GetComponent(CoreComponentsLookup.CurrentCooldown); } }
    /// <summary>
    /// The currentCooldown getter throws when the component is absent, so read this first.
    /// </summary>
    public bool hasCurrentCooldown { get { return HasComponent(CoreComponentsLookup.CurrentCooldown); } }

    /// <summary>
    /// Stores a single int. Calling this on an entity that already has a cooldown throws, whereas
    /// ReplaceCurrentCooldown(3) overwrites it or adds it if missing.
    /// </summary>
    public void AddCurrentCooldown(int newValue) {
        var index = CoreComponentsLookup.CurrentCooldown;
        var component = (CurrentCooldownComponent)CreateComponent(index, typeof(CurrentCooldownComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A fresh or pooled instance is filled and swapped in, so code holding the previous
    /// currentCooldown reference does not see the new value through it.
    /// </summary>
    public void ReplaceCurrentCooldown(int newValue) {
        var index = CoreComponentsLookup.CurrentCooldown;
        var component = (CurrentCooldownComponent)CreateComponent(index, typeof(CurrentCooldownComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Fails when no cooldown is attached, so pair it with hasCurrentCooldown where that is
    /// uncertain.
    /// </summary>
    public void RemoveCurrentCooldown() {
        RemoveComponent(CoreComponentsLookup.CurrentCooldown);
    }

    //Core.CurrentWeaponUpgradeLevelComponent
    public CurrentWeaponUpgradeLevelComponent currentWeaponUpgradeLevel { get { return (CurrentWeaponUpgradeLevelComponent)GetComponent(CoreComponentsLookup.CurrentWeaponUpgradeLevel); } }
    /// <summary>
    /// Guards reads of currentWeaponUpgradeLevel, whose cast getter throws on an empty slot.
    /// </summary>
    public bool hasCurrentWeaponUpgradeLevel { get { return HasComponent(CoreComponentsLookup.CurrentWeaponUpgradeLevel); } }

    /// <summary>
    /// The value is written into the component before AddComponent, so listeners see it at once. A
    /// second add without a removal in between throws.
    /// </summary>
    public void AddCurrentWeaponUpgradeLevel(int newValue) {
        var index = CoreComponentsLookup.CurrentWeaponUpgradeLevel;
        var component = (CurrentWeaponUpgradeLevelComponent)CreateComponent(index, typeof(CurrentWeaponUpgradeLevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to change the level on an entity that may already have it. For example, level 2
    /// followed by ReplaceCurrentWeaponUpgradeLevel(3) leaves 3.
    /// </summary>
    public void ReplaceCurrentWeaponUpgradeLevel(int newValue) {
        var index = CoreComponentsLookup.CurrentWeaponUpgradeLevel;
        var component = (CurrentWeaponUpgradeLevelComponent)CreateComponent(index, typeof(CurrentWeaponUpgradeLevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the level component and throws if none is present.
    /// </summary>
    public void RemoveCurrentWeaponUpgradeLevel() {
        RemoveComponent(CoreComponentsLookup.CurrentWeaponUpgradeLevel);
    }

    //Core.DailyLoginClaimedUtcSecondsComponent
    public DailyLoginClaimedUtcSecondsComponent dailyLoginClaimedUtcSeconds { get { return (DailyLoginClaimedUtcSecondsComponent)GetComponent(CoreComponentsLookup.DailyLoginClaimedUtcSeconds); } }
    /// <summary>
    /// Check this before reading dailyLoginClaimedUtcSeconds, whose getter throws when absent.
    /// </summary>
    public bool hasDailyLoginClaimedUtcSeconds { get { return HasComponent(CoreComponentsLookup.DailyLoginClaimedUtcSeconds); } }

    /// <summary>
    /// The UTC-seconds value is a long and is stored exactly as passed; nothing here converts or
    /// checks it.
    /// </summary>
    public void AddDailyLoginClaimedUtcSeconds(long newValue) {
        var index = CoreComponentsLookup.DailyLoginClaimedUtcSeconds;
        var component = (DailyLoginClaimedUtcSecondsComponent)CreateComponent(index, typeof(DailyLoginClaimedUtcSecondsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the stored seconds, or adds the component if it is missing, without the duplicate
    /// check that AddComponent performs.
    /// </summary>
    public void ReplaceDailyLoginClaimedUtcSeconds(long newValue) {
        var index = CoreComponentsLookup.DailyLoginClaimedUtcSeconds;
        var component = (DailyLoginClaimedUtcSecondsComponent)CreateComponent(index, typeof(DailyLoginClaimedUtcSecondsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on an entity that has never had the component or has already had it removed.
    /// </summary>
    public void RemoveDailyLoginClaimedUtcSeconds() {
        RemoveComponent(CoreComponentsLookup.DailyLoginClaimedUtcSeconds);
    }

    //Core.DailyLoginNumberOfTimesRewardedComponent
    public DailyLoginNumberOfTimesRewardedComponent dailyLoginNumberOfTimesRewarded { get { return (DailyLoginNumberOfTimesRewardedComponent)GetComponent(CoreComponentsLookup.DailyLoginNumberOfTimesRewarded); } }
    /// <summary>
    /// Presence test for the counter, which also guards the dailyLoginNumberOfTimesRewarded getter.
    /// </summary>
    public bool hasDailyLoginNumberOfTimesRewarded { get { return HasComponent(CoreComponentsLookup.DailyLoginNumberOfTimesRewarded); } }

    /// <summary>
    /// Stores the count as given; no increment happens here, so a caller that wants to increase it
    /// must read the old value and pass the sum to Replace.
    /// </summary>
    public void AddDailyLoginNumberOfTimesRewarded(int newValue) {
        var index = CoreComponentsLookup.DailyLoginNumberOfTimesRewarded;
        var component = (DailyLoginNumberOfTimesRewardedComponent)CreateComponent(index, typeof(DailyLoginNumberOfTimesRewardedComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, with a count of 4,
    /// ReplaceDailyLoginNumberOfTimesRewarded(dailyLoginNumberOfTimesRewarded.value + 1) stores 5.
    /// Replace is used because the component is already present.
    /// </summary>
    public void ReplaceDailyLoginNumberOfTimesRewarded(int newValue) {
        var index = CoreComponentsLookup.DailyLoginNumberOfTimesRewarded;
        var component = (DailyLoginNumberOfTimesRewardedComponent)CreateComponent(index, typeof(DailyLoginNumberOfTimesRewardedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the counter. Any later read through the getter then throws until the counter is
    /// added again.
    /// </summary>
    public void RemoveDailyLoginNumberOfTimesRewarded() {
        RemoveComponent(CoreComponentsLookup.DailyLoginNumberOfTimesRewarded);
    }

    //Core.DamageBonusComponent
    public DamageBonusComponent damageBonus { get { return (DamageBonusComponent)GetComponent(CoreComponentsLookup.DamageBonus); } }
    /// <summary>
    /// Guards the damageBonus getter, which casts and throws on a missing component.
    /// </summary>
    public bool hasDamageBonus { get { return HasComponent(CoreComponentsLookup.DamageBonus); } }

    /// <summary>
    /// Keeps a single float as given; no range is enforced, so zero or negative values are stored
    /// unchanged.
    /// </summary>
    public void AddDamageBonus(float newValue) {
        var index = CoreComponentsLookup.DamageBonus;
        var component = (DamageBonusComponent)CreateComponent(index, typeof(DamageBonusComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the bonus value in one store operation instead of a remove followed by an add.
    /// </summary>
    public void ReplaceDamageBonus(float newValue) {
        var index = CoreComponentsLookup.DamageBonus;
        var component = (DamageBonusComponent)CreateComponent(index, typeof(DamageBonusComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no bonus component is attached.
    /// </summary>
    public void RemoveDamageBonus() {
        RemoveComponent(CoreComponentsLookup.DamageBonus);
    }

    //Core.DamageBonusStatComponent
    public DamageBonusStatComponent damageBonusStat { get { return (DamageBonusStatComponent)GetComponent(CoreComponentsLookup.DamageBonusStat); } }
    /// <summary>
    /// Presence check for the component that holds a CoreEntityId target.
    /// </summary>
    public bool hasDamageBonusStat { get { return HasComponent(CoreComponentsLookup.DamageBonusStat); } }

    /// <summary>
    /// Stores a CoreEntityId rather than an entity reference, so the target has to be resolved by
    /// id wherever it is used.
    /// </summary>
    public void AddDamageBonusStat(CoreEntityId newTarget) {
        var index = CoreComponentsLookup.DamageBonusStat;
        var component = (DamageBonusStatComponent)CreateComponent(index, typeof(DamageBonusStatComponent));
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a component pointing at a new target id, or adds one if none exists.
    /// </summary>
    public void ReplaceDamageBonusStat(CoreEntityId newTarget) {
        var index = CoreComponentsLookup.DamageBonusStat;
        var component = (DamageBonusStatComponent)CreateComponent(index, typeof(DamageBonusStatComponent));
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the stored target id and throws if the component is absent.
    /// </summary>
    public void RemoveDamageBonusStat() {
        RemoveComponent(CoreComponentsLookup.DamageBonusStat);
    }

    //Core.DamageComponent
    public DamageComponent damage { get { return (DamageComponent)GetComponent(CoreComponentsLookup.Damage); } }
    /// <summary>
    /// Guards the damage getter, which throws when no damage component is attached.
    /// </summary>
    public bool hasDamage { get { return HasComponent(CoreComponentsLookup.Damage); } }

    /// <summary>
    /// Packs a DamageInfo with the target and instigator ids into one component. All three fields
    /// are assigned before AddComponent because a pooled instance could otherwise keep the ids of
    /// an earlier use.
    /// </summary>
    public void AddDamage(DamageInfo newValue, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId) {
        var index = CoreComponentsLookup.Damage;
        var component = (DamageComponent)CreateComponent(index, typeof(DamageComponent));
        component.value = newValue;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites all three fields at once, so changing only the target still requires passing the
    /// current value and instigator again.
    /// </summary>
    public void ReplaceDamage(DamageInfo newValue, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId) {
        var index = CoreComponentsLookup.Damage;
        var component = (DamageComponent)CreateComponent(index, typeof(DamageComponent));
        component.value = newValue;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on an entity without damage.
    /// </summary>
    public void RemoveDamage() {
        RemoveComponent(CoreComponentsLookup.Damage);
    }

    //Core.DamageWeaknessAcidComponent
    public DamageWeaknessAcidComponent damageWeaknessAcid { get { return (DamageWeaknessAcidComponent)GetComponent(CoreComponentsLookup.DamageWeaknessAcid); } }
    /// <summary>
    /// Presence check for the acid multiplier component.
    /// </summary>
    public bool hasDamageWeaknessAcid { get { return HasComponent(CoreComponentsLookup.DamageWeaknessAcid); } }

    /// <summary>
    /// Stores only a multiplier, named multiplier rather than value. The number is kept as given,
    /// for example 1.5.
    /// </summary>
    public void AddDamageWeaknessAcid(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessAcid;
        var component = (DamageWeaknessAcidComponent)CreateComponent(index, typeof(DamageWeaknessAcidComponent));
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works with or without an existing acid multiplier component.
    /// </summary>
    public void ReplaceDamageWeaknessAcid(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessAcid;
        var component = (DamageWeaknessAcidComponent)CreateComponent(index, typeof(DamageWeaknessAcidComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the acid multiplier component is absent.
    /// </summary>
    public void RemoveDamageWeaknessAcid() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessAcid);
    }

    //Core.DamageWeaknessEffectAcidModifierComponent
    public DamageWeaknessEffectAcidModifierComponent damageWeaknessEffectAcidModifier { get { return (DamageWeaknessEffectAcidModifierComponent)GetComponent(CoreComponentsLookup.DamageWeaknessEffectAcidModifier); } }
    /// <summary>
    /// Guards reads of the acid modifier value, which is kept in a separate component from the acid
    /// multiplier above.
    /// </summary>
    public bool hasDamageWeaknessEffectAcidModifier { get { return HasComponent(CoreComponentsLookup.DamageWeaknessEffectAcidModifier); } }

    /// <summary>
    /// This component's field is value, not multiplier, even though it is also a float. Callers
    /// must use the matching getter to read it.
    /// </summary>
    public void AddDamageWeaknessEffectAcidModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectAcidModifier;
        var component = (DamageWeaknessEffectAcidModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectAcidModifierComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the acid modifier or overwrites the existing one.
    /// </summary>
    public void ReplaceDamageWeaknessEffectAcidModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectAcidModifier;
        var component = (DamageWeaknessEffectAcidModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectAcidModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes only the acid modifier, leaving the acid multiplier component in place.
    /// </summary>
    public void RemoveDamageWeaknessEffectAcidModifier() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessEffectAcidModifier);
    }

    //Core.DamageWeaknessEffectElectroModifierComponent
    public DamageWeaknessEffectElectroModifierComponent damageWeaknessEffectElectroModifier { get { return (DamageWeaknessEffectElectroModifierComponent)GetComponent(CoreComponentsLookup.DamageWeaknessEffectElectroModifier); } }
    /// <summary>
    /// Presence check for the electro modifier, which follows the same pattern as the acid
    /// modifier.
    /// </summary>
    public bool hasDamageWeaknessEffectElectroModifier { get { return HasComponent(CoreComponentsLookup.DamageWeaknessEffectElectroModifier); } }

    /// <summary>
    /// Writes the float into value before AddComponent. Adding while the component is present
    /// throws.
    /// </summary>
    public void AddDamageWeaknessEffectElectroModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectElectroModifier;
        var component = (DamageWeaknessEffectElectroModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectElectroModifierComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this where the electro modifier may already be set.
    /// </summary>
    public void ReplaceDamageWeaknessEffectElectroModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectElectroModifier;
        var component = (DamageWeaknessEffectElectroModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectElectroModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on absence, and the electro multiplier component is not affected.
    /// </summary>
    public void RemoveDamageWeaknessEffectElectroModifier() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessEffectElectroModifier);
    }

    //Core.DamageWeaknessEffectExplosiveModifierComponent
    public DamageWeaknessEffectExplosiveModifierComponent damageWeaknessEffectExplosiveModifier { get { return (DamageWeaknessEffectExplosiveModifierComponent)GetComponent(CoreComponentsLookup.DamageWeaknessEffectExplosiveModifier); } }
    /// <summary>
    /// Presence check for the explosive modifier component.
    /// </summary>
    public bool hasDamageWeaknessEffectExplosiveModifier { get { return HasComponent(CoreComponentsLookup.DamageWeaknessEffectExplosiveModifier); } }

    /// <summary>
    /// Same shape as the other modifiers: one float in value, added under its own lookup index.
    /// </summary>
    public void AddDamageWeaknessEffectExplosiveModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectExplosiveModifier;
        var component = (DamageWeaknessEffectExplosiveModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectExplosiveModifierComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites or adds the explosive modifier in a single call.
    /// </summary>
    public void ReplaceDamageWeaknessEffectExplosiveModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectExplosiveModifier;
        var component = (DamageWeaknessEffectExplosiveModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectExplosiveModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches only the explosive modifier.
    /// </summary>
    public void RemoveDamageWeaknessEffectExplosiveModifier() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessEffectExplosiveModifier);
    }

    //Core.DamageWeaknessEffectFireModifierComponent
    public DamageWeaknessEffectFireModifierComponent damageWeaknessEffectFireModifier { get { return (DamageWeaknessEffectFireModifierComponent)GetComponent(CoreComponentsLookup.DamageWeaknessEffectFireModifier); } }
    /// <summary>
    /// Presence check for the fire modifier component.
    /// </summary>
    public bool hasDamageWeaknessEffectFireModifier { get { return HasComponent(CoreComponentsLookup.DamageWeaknessEffectFireModifier); } }

    /// <summary>
    /// Throws if a fire modifier is already attached.
    /// </summary>
    public void AddDamageWeaknessEffectFireModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectFireModifier;
        var component = (DamageWeaknessEffectFireModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectFireModifierComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to update the fire modifier without checking presence first.
    /// </summary>
    public void ReplaceDamageWeaknessEffectFireModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectFireModifier;
        var component = (DamageWeaknessEffectFireModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectFireModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no fire modifier is attached.
    /// </summary>
    public void RemoveDamageWeaknessEffectFireModifier() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessEffectFireModifier);
    }

    //Core.DamageWeaknessEffectHailModifierComponent
    public DamageWeaknessEffectHailModifierComponent damageWeaknessEffectHailModifier { get { return (DamageWeaknessEffectHailModifierComponent)GetComponent(CoreComponentsLookup.DamageWeaknessEffectHailModifier); } }
    /// <summary>
    /// Presence check for the hail modifier component.
    /// </summary>
    public bool hasDamageWeaknessEffectHailModifier { get { return HasComponent(CoreComponentsLookup.DamageWeaknessEffectHailModifier); } }

    /// <summary>
    /// Stores the float as given for the hail modifier.
    /// </summary>
    public void AddDamageWeaknessEffectHailModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectHailModifier;
        var component = (DamageWeaknessEffectHailModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectHailModifierComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the hail modifier or replaces it in place.
    /// </summary>
    public void ReplaceDamageWeaknessEffectHailModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectHailModifier;
        var component = (DamageWeaknessEffectHailModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectHailModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the hail modifier and throws if it is missing.
    /// </summary>
    public void RemoveDamageWeaknessEffectHailModifier() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessEffectHailModifier);
    }

    //Core.DamageWeaknessEffectNormalModifierComponent
    public DamageWeaknessEffectNormalModifierComponent damageWeaknessEffectNormalModifier { get { return (DamageWeaknessEffectNormalModifierComponent)GetComponent(CoreComponentsLookup.DamageWeaknessEffectNormalModifier); } }
    /// <summary>
    /// Presence check for the normal modifier component.
    /// </summary>
    public bool hasDamageWeaknessEffectNormalModifier { get { return HasComponent(CoreComponentsLookup.DamageWeaknessEffectNormalModifier); } }

    /// <summary>
    /// Sets value before the add so observers of the new component see it immediately.
    /// </summary>
    public void AddDamageWeaknessEffectNormalModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectNormalModifier;
        var component = (DamageWeaknessEffectNormalModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectNormalModifierComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites or adds the normal modifier.
    /// </summary>
    public void ReplaceDamageWeaknessEffectNormalModifier(float newValue) {
        var index = CoreComponentsLookup.DamageWeaknessEffectNormalModifier;
        var component = (DamageWeaknessEffectNormalModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectNormalModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the normal modifier only.
    /// </summary>
    public void RemoveDamageWeaknessEffectNormalModifier() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessEffectNormalModifier);
    }

    //Core.DamageWeaknessElectroComponent
    public DamageWeaknessElectroComponent damageWeaknessElectro { get { return (DamageWeaknessElectroComponent)GetComponent(CoreComponentsLookup.DamageWeaknessElectro); } }
    /// <summary>
    /// Guards the electro multiplier getter.
    /// </summary>
    public bool hasDamageWeaknessElectro { get { return HasComponent(CoreComponentsLookup.DamageWeaknessElectro); } }

    /// <summary>
    /// Stores the electro multiplier under its own index, separate from the electro modifier.
    /// </summary>
    public void AddDamageWeaknessElectro(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessElectro;
        var component = (DamageWeaknessElectroComponent)CreateComponent(index, typeof(DamageWeaknessElectroComponent));
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or adds the electro multiplier.
    /// </summary>
    public void ReplaceDamageWeaknessElectro(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessElectro;
        var component = (DamageWeaknessElectroComponent)CreateComponent(index, typeof(DamageWeaknessElectroComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the electro multiplier is absent.
    /// </summary>
    public void RemoveDamageWeaknessElectro() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessElectro);
    }

    //Core.DamageWeaknessExplosiveComponent
    public DamageWeaknessExplosiveComponent damageWeaknessExplosive { get { return (DamageWeaknessExplosiveComponent)GetComponent(CoreComponentsLookup.DamageWeaknessExplosive); } }
    /// <summary>
    /// Presence check for the explosive multiplier component.
    /// </summary>
    public bool hasDamageWeaknessExplosive { get { return HasComponent(CoreComponentsLookup.DamageWeaknessExplosive); } }

    /// <summary>
    /// Adding a second explosive multiplier without removing the first throws.
    /// </summary>
    public void AddDamageWeaknessExplosive(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessExplosive;
        var component = (DamageWeaknessExplosiveComponent)CreateComponent(index, typeof(DamageWeaknessExplosiveComponent));
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the explosive multiplier or adds it if missing.
    /// </summary>
    public void ReplaceDamageWeaknessExplosive(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessExplosive;
        var component = (DamageWeaknessExplosiveComponent)CreateComponent(index, typeof(DamageWeaknessExplosiveComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the explosive multiplier only.
    /// </summary>
    public void RemoveDamageWeaknessExplosive() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessExplosive);
    }

    //Core.DamageWeaknessFireComponent
    public DamageWeaknessFireComponent damageWeaknessFire { get { return (DamageWeaknessFireComponent)GetComponent(CoreComponentsLookup.DamageWeaknessFire); } }
    /// <summary>
    /// Guards reads of damageWeaknessFire.
    /// </summary>
    public bool hasDamageWeaknessFire { get { return HasComponent(CoreComponentsLookup.DamageWeaknessFire); } }

    /// <summary>
    /// Stores the fire multiplier as given, with no clamping.
    /// </summary>
    public void AddDamageWeaknessFire(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessFire;
        var component = (DamageWeaknessFireComponent)CreateComponent(index, typeof(DamageWeaknessFireComponent));
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works in either state of the entity.
    /// </summary>
    public void ReplaceDamageWeaknessFire(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessFire;
        var component = (DamageWeaknessFireComponent)CreateComponent(index, typeof(DamageWeaknessFireComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on absence.
    /// </summary>
    public void RemoveDamageWeaknessFire() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessFire);
    }

    //Core.DamageWeaknessHailComponent
    public DamageWeaknessHailComponent damageWeaknessHail { get { return (DamageWeaknessHailComponent)GetComponent(CoreComponentsLookup.DamageWeaknessHail); } }
    /// <summary>
    /// Presence check for the hail multiplier component.
    /// </summary>
    public bool hasDamageWeaknessHail { get { return HasComponent(CoreComponentsLookup.DamageWeaknessHail); } }

    /// <summary>
    /// Records the hail multiplier. A duplicate add throws.
    /// </summary>
    public void AddDamageWeaknessHail(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessHail;
        var component = (DamageWeaknessHailComponent)CreateComponent(index, typeof(DamageWeaknessHailComponent));
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or adds the hail multiplier.
    /// </summary>
    public void ReplaceDamageWeaknessHail(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessHail;
        var component = (DamageWeaknessHailComponent)CreateComponent(index, typeof(DamageWeaknessHailComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the hail multiplier.
    /// </summary>
    public void RemoveDamageWeaknessHail() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessHail);
    }

    //Core.DamageWeaknessNormalComponent
    public DamageWeaknessNormalComponent damageWeaknessNormal { get { return (DamageWeaknessNormalComponent)GetComponent(CoreComponentsLookup.DamageWeaknessNormal); } }
    /// <summary>
    /// Presence check for the normal multiplier component.
    /// </summary>
    public bool hasDamageWeaknessNormal { get { return HasComponent(CoreComponentsLookup.DamageWeaknessNormal); } }

    /// <summary>
    /// Stores the normal multiplier on the entity.
    /// </summary>
    public void AddDamageWeaknessNormal(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessNormal;
        var component = (DamageWeaknessNormalComponent)CreateComponent(index, typeof(DamageWeaknessNormalComponent));
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the normal multiplier or adds it.
    /// </summary>
    public void ReplaceDamageWeaknessNormal(float newMultiplier) {
        var index = CoreComponentsLookup.DamageWeaknessNormal;
        var component = (DamageWeaknessNormalComponent)CreateComponent(index, typeof(DamageWeaknessNormalComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the normal multiplier is not attached.
    /// </summary>
    public void RemoveDamageWeaknessNormal() {
        RemoveComponent(CoreComponentsLookup.DamageWeaknessNormal);
    }

    //Core.DateComponent
    public DateComponent date { get { return (DateComponent)GetComponent(CoreComponentsLookup.Date); } }
    /// <summary>
    /// Guards the date getter, which throws when the component is missing.
    /// </summary>
    public bool hasDate { get { return HasComponent(CoreComponentsLookup.Date); } }

    /// <summary>
    /// Stores a day number and a long UTC-seconds start together, so both always change in the same
    /// store operation and can never be out of step.
    /// </summary>
    public void AddDate(int newDay, long newStartUtcSeconds) {
        var index = CoreComponentsLookup.Date;
        var component = (DateComponent)CreateComponent(index, typeof(DateComponent));
        component.day = newDay;
        component.startUtcSeconds = newStartUtcSeconds;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments are required, so moving to the next day means passing the new day and its
    /// start seconds together, for example (4, start) after (3, earlier).
    /// </summary>
    public void ReplaceDate(int newDay, long newStartUtcSeconds) {
        var index = CoreComponentsLookup.Date;
        var component = (DateComponent)CreateComponent(index, typeof(DateComponent));
        component.day = newDay;
        component.startUtcSeconds = newStartUtcSeconds;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes both the day and the start seconds at once.
    /// </summary>
    public void RemoveDate() {
        RemoveComponent(CoreComponentsLookup.Date);
    }

    /// <summary>
    /// Presence-only flag with the same guarded setter as isCrow.
    /// </summary>
    public bool isDay {
        get { return HasComponent(CoreComponentsLookup.Day); }
        set {
            if (value != isDay) {
                if (value) {
                    // Attaches the instance held in dayComponent, so every entity with this flag
                    // gets that same object.
                    AddComponent(CoreComponentsLookup.Day, dayComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Day);
                }
            }
        }
    }

    /// <summary>
    /// The setter checks the current state first, so repeated true or false assignments neither add
    /// twice nor remove from an empty slot.
    /// </summary>
    public bool isDayGridMovable {
        get { return HasComponent(CoreComponentsLookup.DayGridMovable); }
        set {
            if (value != isDayGridMovable) {
                if (value) {
                    AddComponent(CoreComponentsLookup.DayGridMovable, dayGridMovableComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.DayGridMovable);
                }
            }
        }
    }

    /// <summary>
    /// Flag property: assigning true attaches dayWeatherComponent and assigning false detaches it.
    /// </summary>
    public bool isDayWeather {
        get { return HasComponent(CoreComponentsLookup.DayWeather); }
        set {
            if (value != isDayWeather) {
                if (value) {
                    AddComponent(CoreComponentsLookup.DayWeather, dayWeatherComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.DayWeather);
                }
            }
        }
    }

    /// <summary>
    /// Reading this never throws, unlike the getters of value components, because it only tests
    /// whether the slot is occupied.
    /// </summary>
    public bool isDead {
        get { return HasComponent(CoreComponentsLookup.Dead); }
        set {
            if (value != isDead) {
                if (value) {
                    // Reached only when the flag is not yet set, so AddComponent never meets an
                    // existing component here.
                    AddComponent(CoreComponentsLookup.Dead, deadComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Dead);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded add and remove pattern, attaching the instance held in defaultWeaponComponent.
    /// </summary>
    public bool isDefaultWeapon {
        get { return HasComponent(CoreComponentsLookup.DefaultWeapon); }
        set {
            if (value != isDefaultWeapon) {
                if (value) {
                    AddComponent(CoreComponentsLookup.DefaultWeapon, defaultWeaponComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.DefaultWeapon);
                }
            }
        }
    }

    //Core.DefeatComponent
    public DefeatComponent defeat { get { return (DefeatComponent)GetComponent(CoreComponentsLookup.Defeat); } }
    /// <summary>
    /// Guards the defeat getter, which throws when no defeat component is attached.
    /// </summary>
    public bool hasDefeat { get { return HasComponent(CoreComponentsLookup.Defeat); } }

    /// <summary>
    /// Stores the Costs value as given for nightRestartCosts; adding when a defeat component
    /// already exists throws.
    /// </summary>
    public void AddDefeat(Costs newNightRestartCosts) {
        var index = CoreComponentsLookup.Defeat;
        var component = (DefeatComponent)CreateComponent(index, typeof(DefeatComponent));
        component.nightRestartCosts = newNightRestartCosts;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in new restart costs, or adds the component if it is missing.
    /// </summary>
    public void ReplaceDefeat(Costs newNightRestartCosts) {
        var index = CoreComponentsLookup.Defeat;
        var component = (DefeatComponent)CreateComponent(index, typeof(DefeatComponent));
        component.nightRestartCosts = newNightRestartCosts;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no defeat component.
    /// </summary>
    public void RemoveDefeat() {
        RemoveComponent(CoreComponentsLookup.Defeat);
    }
}
