using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using Entitas;

public sealed partial class CoreEntity : Entitas.Entity {

    //Core.CritProjectileComponent
    public void ReplaceCritProjectile(float newChance, float newMultiplier) {
        var index = 85;
        // CreateComponent may hand back a pooled instance that still holds the values of an
        // earlier CritProjectileComponent, so both fields are always assigned before the component
        // goes back on the entity. Any new field added to this component needs its own assignment
        // here too.
        var component = (CritProjectileComponent)CreateComponent(index, typeof(CritProjectileComponent));
        component.chance = newChance;
        component.multiplier = newMultiplier;
        // ReplaceComponent adds the component when the entity has none at index 85 and swaps it in
        // when one is present, so callers can use it without checking first. This file offers only
        // replace and remove for crit projectile, so setting it always goes through this path.
        ReplaceComponent(index, component);
    }

    public void RemoveCritProjectile() {
        // Entitas throws when removing a component the entity does not have, so callers check for
        // the component at index 85 before calling this.
        RemoveComponent(85);
    }

    //Core.CritProjectileHitComponent
    public CritProjectileHitComponent critProjectileHit { get { return (CritProjectileHitComponent)GetComponent(86); } }
    /// <summary>
    /// The index 86 here has to match the index used by the getter, Add, Replace and Remove for
    /// this component. If one of them changes alone, the reads and writes point at different slots.
    /// </summary>
    public bool hasCritProjectileHit { get { return HasComponent(86); } }

    public void AddCritProjectileHit(float newChance, float newMultiplier) {
        var index = 86;
        // The instance may come from the pool with old chance and multiplier values, and both are
        // overwritten before use.
        var component = (CritProjectileHitComponent)CreateComponent(index, typeof(CritProjectileHitComponent));
        component.chance = newChance;
        component.multiplier = newMultiplier;
        // AddComponent throws if index 86 is already filled. Use ReplaceCritProjectileHit when the
        // entity may already carry a hit.
        AddComponent(index, component);
    }

    public void ReplaceCritProjectileHit(float newChance, float newMultiplier) {
        var index = 86;
        var component = (CritProjectileHitComponent)CreateComponent(index, typeof(CritProjectileHitComponent));
        component.chance = newChance;
        component.multiplier = newMultiplier;
        // Unlike Add, this succeeds whether or not the entity already has a hit. The previous
        // instance is taken off the entity, and the replace is reported to listeners as a change.
        ReplaceComponent(index, component);
    }

    public void RemoveCritProjectileHit() {
        RemoveComponent(86);
    }

    public bool isCrow {
        get { return HasComponent(87); }
        set {
            // The comparison makes setting the flag to its current state do nothing. Without it,
            // setting true twice would throw on the second AddComponent, and setting false on an
            // entity without the flag would throw on RemoveComponent.
            if (value != isCrow) {
                if (value) {
                    // Flag components carry no data, so the same crowComponent instance is
                    // attached rather than a new one from CreateComponent.
                    AddComponent(87, crowComponent);
                } else {
                    RemoveComponent(87);
                }
            }
        }
    }

    //Core.CurrentCooldownComponent
    public CurrentCooldownComponent currentCooldown { get { return (CurrentCooldownComponent)GetComponent(88); } }
    public bool hasCurrentCooldown { get { return HasComponent(88); } }

    public void AddCurrentCooldown(int newValue) {
        var index = 88;
        // Pooled instances can carry a stale value, and value is always set here before the add.
        var component = (CurrentCooldownComponent)CreateComponent(index, typeof(CurrentCooldownComponent));
        component.value = newValue;
        // This throws if the entity already has a current cooldown. Replace is the call for
        // updating the cooldown in place.
        AddComponent(index, component);
    }

    public void ReplaceCurrentCooldown(int newValue) {
        var index = 88;
        var component = (CurrentCooldownComponent)CreateComponent(index, typeof(CurrentCooldownComponent));
        component.value = newValue;
        // Each update builds a fresh component and replaces the old one, instead of changing the
        // field on the attached instance. This is what lets Entitas groups and reactive systems
        // see the change.
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentCooldown() {
        RemoveComponent(88);
    }

    //Core.CurrentWeaponUpgradeLevelComponent
    public CurrentWeaponUpgradeLevelComponent currentWeaponUpgradeLevel { get { return (CurrentWeaponUpgradeLevelComponent)GetComponent(89); } }
    public bool hasCurrentWeaponUpgradeLevel { get { return HasComponent(89); } }

    public void AddCurrentWeaponUpgradeLevel(int newValue) {
        var index = 89;
        var component = (CurrentWeaponUpgradeLevelComponent)CreateComponent(index, typeof(CurrentWeaponUpgradeLevelComponent));
        component.value = newValue;
        // This throws if an upgrade level is already present at index 89.
        AddComponent(index, component);
    }

    public void ReplaceCurrentWeaponUpgradeLevel(int newValue) {
        var index = 89;
        var component = (CurrentWeaponUpgradeLevelComponent)CreateComponent(index, typeof(CurrentWeaponUpgradeLevelComponent));
        component.value = newValue;
        // Replacing rather than editing currentWeaponUpgradeLevel.value directly is what raises
        // the replace event for listeners.
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentWeaponUpgradeLevel() {
        RemoveComponent(89);
    }

    //Core.DailyLoginClaimedUtcSecondsComponent
    public DailyLoginClaimedUtcSecondsComponent dailyLoginClaimedUtcSeconds { get { return (DailyLoginClaimedUtcSecondsComponent)GetComponent(90); } }
    public bool hasDailyLoginClaimedUtcSeconds { get { return HasComponent(90); } }

    public void AddDailyLoginClaimedUtcSeconds(long newValue) {
        // The long keeps seconds from exceeding the int range. The field name marks the value as
        // UTC seconds.
        var index = 90;
        var component = (DailyLoginClaimedUtcSecondsComponent)CreateComponent(index, typeof(DailyLoginClaimedUtcSecondsComponent));
        component.value = newValue;
        // This throws if a claim time is already stored. Replace is used for later claims.
        AddComponent(index, component);
    }

    public void ReplaceDailyLoginClaimedUtcSeconds(long newValue) {
        var index = 90;
        var component = (DailyLoginClaimedUtcSecondsComponent)CreateComponent(index, typeof(DailyLoginClaimedUtcSecondsComponent));
        component.value = newValue;
        // This adds the claim time if missing or overwrites it if present, so it works for both
        // the first and later claims.
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginClaimedUtcSeconds() {
        RemoveComponent(90);
    }

    //Core.DailyLoginNumberOfTimesRewardedComponent
    public DailyLoginNumberOfTimesRewardedComponent dailyLoginNumberOfTimesRewarded { get { return (DailyLoginNumberOfTimesRewardedComponent)GetComponent(91); } }
    public bool hasDailyLoginNumberOfTimesRewarded { get { return HasComponent(91); } }

    public void AddDailyLoginNumberOfTimesRewarded(int newValue) {
        var index = 91;
        var component = (DailyLoginNumberOfTimesRewardedComponent)CreateComponent(index, typeof(DailyLoginNumberOfTimesRewardedComponent));
        component.value = newValue;
        // This throws if the count already exists. Use ReplaceDailyLoginNumberOfTimesRewarded to
        // update the count.
        AddComponent(index, component);
    }

    public void ReplaceDailyLoginNumberOfTimesRewarded(int newValue) {
        var index = 91;
        var component = (DailyLoginNumberOfTimesRewardedComponent)CreateComponent(index, typeof(DailyLoginNumberOfTimesRewardedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginNumberOfTimesRewarded() {
        RemoveComponent(91);
    }

    //Core.DamageBonusComponent
    public DamageBonusComponent damageBonus { get { return (DamageBonusComponent)GetComponent(92); } }
    public bool hasDamageBonus { get { return HasComponent(92); } }

    public void AddDamageBonus(float newValue) {
        var index = 92;
        var component = (DamageBonusComponent)CreateComponent(index, typeof(DamageBonusComponent));
        component.value = newValue;
        // This throws if a damage bonus is already attached at index 92.
        AddComponent(index, component);
    }

    public void ReplaceDamageBonus(float newValue) {
        var index = 92;
        var component = (DamageBonusComponent)CreateComponent(index, typeof(DamageBonusComponent));
        component.value = newValue;
        // The whole component is replaced, so no other code should hold on to the previous
        // damageBonus instance after this call.
        ReplaceComponent(index, component);
    }

    public void RemoveDamageBonus() {
        RemoveComponent(92);
    }

    //Core.DamageBonusStatComponent
    public DamageBonusStatComponent damageBonusStat { get { return (DamageBonusStatComponent)GetComponent(93); } }
    public bool hasDamageBonusStat { get { return HasComponent(93); } }

    public void AddDamageBonusStat(CoreEntityId newTarget) {
        var index = 93;
        var component = (DamageBonusStatComponent)CreateComponent(index, typeof(DamageBonusStatComponent));
        // The target is stored as a CoreEntityId rather than an entity reference. The referenced
        // entity can be gone by the time this is read.
        component.target = newTarget;
        // This throws if index 93 is already filled.
        AddComponent(index, component);
    }

    public void ReplaceDamageBonusStat(CoreEntityId newTarget) {
        var index = 93;
        var component = (DamageBonusStatComponent)CreateComponent(index, typeof(DamageBonusStatComponent));
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageBonusStat() {
        RemoveComponent(93);
    }

    //Core.DamageComponent
    public DamageComponent damage { get { return (DamageComponent)GetComponent(94); } }
    public bool hasDamage { get { return HasComponent(94); } }

    /// <summary>
    /// All three fields are set together. A DamageComponent never goes on the entity with only some
    /// of them filled from this call.
    /// </summary>
    public void AddDamage(DamageInfo newValue, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId) {
        var index = 94;
        var component = (DamageComponent)CreateComponent(index, typeof(DamageComponent));
        component.value = newValue;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        // This throws if the entity already holds damage at index 94. A second hit before the
        // first is handled must use ReplaceDamage, and that replace overwrites the first hit.
        AddComponent(index, component);
    }

    public void ReplaceDamage(DamageInfo newValue, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId) {
        var index = 94;
        var component = (DamageComponent)CreateComponent(index, typeof(DamageComponent));
        component.value = newValue;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        // This overwrites any pending damage, including its target and instigator ids, with the
        // new values.
        ReplaceComponent(index, component);
    }

    public void RemoveDamage() {
        // This throws when no damage is attached, so callers check hasDamage first.
        RemoveComponent(94);
    }

    //Core.DamageWeaknessAcidComponent
    public DamageWeaknessAcidComponent damageWeaknessAcid { get { return (DamageWeaknessAcidComponent)GetComponent(95); } }
    public bool hasDamageWeaknessAcid { get { return HasComponent(95); } }

    public void AddDamageWeaknessAcid(float newMultiplier) {
        var index = 95;
        // The acid weakness holds a multiplier, while the effect acid modifier at index 96 holds a
        // separate value. The two live in different slots and are set independently.
        var component = (DamageWeaknessAcidComponent)CreateComponent(index, typeof(DamageWeaknessAcidComponent));
        component.multiplier = newMultiplier;
        // This throws if an acid weakness is already attached.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessAcid(float newMultiplier) {
        var index = 95;
        var component = (DamageWeaknessAcidComponent)CreateComponent(index, typeof(DamageWeaknessAcidComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessAcid() {
        RemoveComponent(95);
    }

    //Core.DamageWeaknessEffectAcidModifierComponent
    public DamageWeaknessEffectAcidModifierComponent damageWeaknessEffectAcidModifier { get { return (DamageWeaknessEffectAcidModifierComponent)GetComponent(96); } }
    public bool hasDamageWeaknessEffectAcidModifier { get { return HasComponent(96); } }

    public void AddDamageWeaknessEffectAcidModifier(float newValue) {
        var index = 96;
        var component = (DamageWeaknessEffectAcidModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectAcidModifierComponent));
        component.value = newValue;
        // This throws if index 96 already has an acid modifier.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessEffectAcidModifier(float newValue) {
        var index = 96;
        var component = (DamageWeaknessEffectAcidModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectAcidModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessEffectAcidModifier() {
        RemoveComponent(96);
    }

    //Core.DamageWeaknessEffectElectroModifierComponent
    public DamageWeaknessEffectElectroModifierComponent damageWeaknessEffectElectroModifier { get { return (DamageWeaknessEffectElectroModifierComponent)GetComponent(97); } }
    public bool hasDamageWeaknessEffectElectroModifier { get { return HasComponent(97); } }

    public void AddDamageWeaknessEffectElectroModifier(float newValue) {
        var index = 97;
        var component = (DamageWeaknessEffectElectroModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectElectroModifierComponent));
        component.value = newValue;
        // This throws if index 97 already has an electro modifier.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessEffectElectroModifier(float newValue) {
        var index = 97;
        var component = (DamageWeaknessEffectElectroModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectElectroModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessEffectElectroModifier() {
        RemoveComponent(97);
    }

    //Core.DamageWeaknessEffectExplosiveModifierComponent
    public DamageWeaknessEffectExplosiveModifierComponent damageWeaknessEffectExplosiveModifier { get { return (DamageWeaknessEffectExplosiveModifierComponent)GetComponent(98); } }
    public bool hasDamageWeaknessEffectExplosiveModifier { get { return HasComponent(98); } }

    public void AddDamageWeaknessEffectExplosiveModifier(float newValue) {
        var index = 98;
        var component = (DamageWeaknessEffectExplosiveModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectExplosiveModifierComponent));
        component.value = newValue;
        // This throws if index 98 already has an explosive modifier.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessEffectExplosiveModifier(float newValue) {
        var index = 98;
        var component = (DamageWeaknessEffectExplosiveModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectExplosiveModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessEffectExplosiveModifier() {
        RemoveComponent(98);
    }

    //Core.DamageWeaknessEffectFireModifierComponent
    public DamageWeaknessEffectFireModifierComponent damageWeaknessEffectFireModifier { get { return (DamageWeaknessEffectFireModifierComponent)GetComponent(99); } }
    public bool hasDamageWeaknessEffectFireModifier { get { return HasComponent(99); } }

    public void AddDamageWeaknessEffectFireModifier(float newValue) {
        var index = 99;
        var component = (DamageWeaknessEffectFireModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectFireModifierComponent));
        component.value = newValue;
        // This throws if index 99 already has a fire modifier.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessEffectFireModifier(float newValue) {
        var index = 99;
        var component = (DamageWeaknessEffectFireModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectFireModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessEffectFireModifier() {
        RemoveComponent(99);
    }

    //Core.DamageWeaknessEffectHailModifierComponent
    public DamageWeaknessEffectHailModifierComponent damageWeaknessEffectHailModifier { get { return (DamageWeaknessEffectHailModifierComponent)GetComponent(100); } }
    public bool hasDamageWeaknessEffectHailModifier { get { return HasComponent(100); } }

    public void AddDamageWeaknessEffectHailModifier(float newValue) {
        var index = 100;
        var component = (DamageWeaknessEffectHailModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectHailModifierComponent));
        component.value = newValue;
        // This throws if index 100 already has a hail modifier.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessEffectHailModifier(float newValue) {
        var index = 100;
        var component = (DamageWeaknessEffectHailModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectHailModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessEffectHailModifier() {
        RemoveComponent(100);
    }

    //Core.DamageWeaknessEffectNormalModifierComponent
    public DamageWeaknessEffectNormalModifierComponent damageWeaknessEffectNormalModifier { get { return (DamageWeaknessEffectNormalModifierComponent)GetComponent(101); } }
    public bool hasDamageWeaknessEffectNormalModifier { get { return HasComponent(101); } }

    public void AddDamageWeaknessEffectNormalModifier(float newValue) {
        var index = 101;
        var component = (DamageWeaknessEffectNormalModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectNormalModifierComponent));
        component.value = newValue;
        // This throws if index 101 already has a normal modifier.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessEffectNormalModifier(float newValue) {
        var index = 101;
        var component = (DamageWeaknessEffectNormalModifierComponent)CreateComponent(index, typeof(DamageWeaknessEffectNormalModifierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessEffectNormalModifier() {
        RemoveComponent(101);
    }

    //Core.DamageWeaknessElectroComponent
    public DamageWeaknessElectroComponent damageWeaknessElectro { get { return (DamageWeaknessElectroComponent)GetComponent(102); } }
    public bool hasDamageWeaknessElectro { get { return HasComponent(102); } }

    public void AddDamageWeaknessElectro(float newMultiplier) {
        var index = 102;
        var component = (DamageWeaknessElectroComponent)CreateComponent(index, typeof(DamageWeaknessElectroComponent));
        component.multiplier = newMultiplier;
        // This throws if an electro weakness is already attached at index 102.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessElectro(float newMultiplier) {
        var index = 102;
        var component = (DamageWeaknessElectroComponent)CreateComponent(index, typeof(DamageWeaknessElectroComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessElectro() {
        RemoveComponent(102);
    }

    //Core.DamageWeaknessExplosiveComponent
    public DamageWeaknessExplosiveComponent damageWeaknessExplosive { get { return (DamageWeaknessExplosiveComponent)GetComponent(103); } }
    public bool hasDamageWeaknessExplosive { get { return HasComponent(103); } }

    public void AddDamageWeaknessExplosive(float newMultiplier) {
        var index = 103;
        var component = (DamageWeaknessExplosiveComponent)CreateComponent(index, typeof(DamageWeaknessExplosiveComponent));
        component.multiplier = newMultiplier;
        // This throws if an explosive weakness is already attached at index 103.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessExplosive(float newMultiplier) {
        var index = 103;
        var component = (DamageWeaknessExplosiveComponent)CreateComponent(index, typeof(DamageWeaknessExplosiveComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessExplosive() {
        RemoveComponent(103);
    }

    //Core.DamageWeaknessFireComponent
    public DamageWeaknessFireComponent damageWeaknessFire { get { return (DamageWeaknessFireComponent)GetComponent(104); } }
    public bool hasDamageWeaknessFire { get { return HasComponent(104); } }

    public void AddDamageWeaknessFire(float newMultiplier) {
        var index = 104;
        var component = (DamageWeaknessFireComponent)CreateComponent(index, typeof(DamageWeaknessFireComponent));
        component.multiplier = newMultiplier;
        // This throws if a fire weakness is already attached at index 104.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessFire(float newMultiplier) {
        var index = 104;
        var component = (DamageWeaknessFireComponent)CreateComponent(index, typeof(DamageWeaknessFireComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessFire() {
        RemoveComponent(104);
    }

    //Core.DamageWeaknessHailComponent
    public DamageWeaknessHailComponent damageWeaknessHail { get { return (DamageWeaknessHailComponent)GetComponent(105); } }
    public bool hasDamageWeaknessHail { get { return HasComponent(105); } }

    public void AddDamageWeaknessHail(float newMultiplier) {
        var index = 105;
        var component = (DamageWeaknessHailComponent)CreateComponent(index, typeof(DamageWeaknessHailComponent));
        component.multiplier = newMultiplier;
        // This throws if a hail weakness is already attached at index 105.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessHail(float newMultiplier) {
        var index = 105;
        var component = (DamageWeaknessHailComponent)CreateComponent(index, typeof(DamageWeaknessHailComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessHail() {
        RemoveComponent(105);
    }

    //Core.DamageWeaknessNormalComponent
    public DamageWeaknessNormalComponent damageWeaknessNormal { get { return (DamageWeaknessNormalComponent)GetComponent(106); } }
    public bool hasDamageWeaknessNormal { get { return HasComponent(106); } }

    public void AddDamageWeaknessNormal(float newMultiplier) {
        var index = 106;
        var component = (DamageWeaknessNormalComponent)CreateComponent(index, typeof(DamageWeaknessNormalComponent));
        component.multiplier = newMultiplier;
        // This throws if a normal weakness is already attached at index 106.
        AddComponent(index, component);
    }

    public void ReplaceDamageWeaknessNormal(float newMultiplier) {
        var index = 106;
        var component = (DamageWeaknessNormalComponent)CreateComponent(index, typeof(DamageWeaknessNormalComponent));
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveDamageWeaknessNormal() {
        RemoveComponent(106);
    }

    //Core.DateComponent
    public DateComponent date { get { return (DateComponent)GetComponent(107); } }
    public bool hasDate { get { return HasComponent(107); } }

    public void AddDate(int newDay, long newStartUtcSeconds) {
        var index = 107;
        var component = (DateComponent)CreateComponent(index, typeof(DateComponent));
        // The day and startUtcSeconds are written as one component, so readers never see a day
        // paired with a start time from a different update.
        component.day = newDay;
        component.startUtcSeconds = newStartUtcSeconds;
        // This throws if a date is already present. Advancing the day should go through
        // ReplaceDate.
        AddComponent(index, component);
    }

    public void ReplaceDate(int newDay, long newStartUtcSeconds) {
        var index = 107;
        var component = (DateComponent)CreateComponent(index, typeof(DateComponent));
        component.day = newDay;
        component.startUtcSeconds = newStartUtcSeconds;
        // Both fields are replaced at once. To change only the day, pass the current
        // date.startUtcSeconds back in.
        ReplaceComponent(index, component);
    }

    public void RemoveDate() {
        RemoveComponent(107);
    }

    public bool isDay {
        get { return HasComponent(108); }
        set {
            // Setting the flag to its current state does nothing. This avoids the exception
            // AddComponent or RemoveComponent would raise on a repeat.
            if (value != isDay) {
                if (value) {
                    // The shared dayComponent instance is reused each time the flag is turned on.
                    AddComponent(108, dayComponent);
                } else {
                    RemoveComponent(108);
                }
            }
        }
    }

    public bool isDayGridMovable {
        get { return HasComponent(109); }
        set {
            // As with the other flags, the check keeps repeated sets from throwing.
            if (value != isDayGridMovable) {
                if (value) {
                    AddComponent(109, dayGridMovableComponent);
                } else {
                    RemoveComponent(109);
                }
            }
        }
    }

    public bool isDayWeather {
        get { return HasComponent(110); }
        set {
            // As with the other flags, the check keeps repeated sets from throwing.
            if (value != isDayWeather) {
                if (value) {
                    AddComponent(110, dayWeatherComponent);
                } else {
                    RemoveComponent(110);
                }
            }
        }
    }

    public bool isDead {
        get { return HasComponent(111); }
        set {
            // Setting isDead true on an entity that is already dead does nothing. No second add
            // event fires for it.
            if (value != isDead) {
                if (value) {
                    // The shared deadComponent instance is attached. It holds no data, so sharing
                    // it between entities is harmless.
                    AddComponent(111, deadComponent);
                } else {
                    RemoveComponent(111);
                }
            }
        }
    }

    public bool isDefaultWeapon {
        get { return HasComponent(112); }
        set {
            // As with the other flags, the check keeps repeated sets from throwing.
            if (value != isDefaultWeapon) {
                if (value) {
                    AddComponent(112, defaultWeaponComponent);
                } else {
                    RemoveComponent(112);
                }
            }
        }
    }

    //Core.DefeatComponent
    public DefeatComponent defeat { get { return (DefeatComponent)GetComponent(113); } }
    public bool hasDefeat { get { return HasComponent(113); } }

    /// <summary>
    /// Defeat carries the night restart costs, so they are fixed at the moment the defeat component
    /// is added.
    /// </summary>
    public void AddDefeat(Costs newNightRestartCosts) {
        var index = 113;
        var component = (DefeatComponent)CreateComponent(index, typeof(DefeatComponent));
        component.nightRestartCosts = newNightRestartCosts;
        // This throws if the entity is already defeated. Use ReplaceDefeat to change the costs of
        // an existing defeat.
        AddComponent(index, component);
    }

    public void ReplaceDefeat(Costs newNightRestartCosts) {
        var index = 113;
        var component = (DefeatComponent)CreateComponent(index, typeof(DefeatComponent));
        component.nightRestartCosts = newNightRestartCosts;
        // This adds or overwrites the defeat along with its restart costs, with no exception if
        // none is present.
        ReplaceComponent(index, component);
    }

    public void RemoveDefeat() {
        // This throws if no defeat is attached, so callers check hasDefeat before clearing it.
        RemoveComponent(113);
    }
}
