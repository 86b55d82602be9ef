/*
 * Gives CoreEntity typed access to a run of components: wave and weapon-upgrade counters,
 * transform, trigger, unit, upgrade, village, walk, wave, weakness and weapon data. Most data
 * components get a getter that casts what the Entitas entity stores at a CoreComponentsLookup
 * index, a has-check, and Add, Replace and Remove methods that fill an instance from
 * CreateComponent and pass it to the entity. Flag components are bool properties whose setters add
 * or remove only when the requested state differs from the current one. Callers must use Add only
 * when the component is absent and Remove only when it is present. Replace works in either case.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed partial class CoreEntity : Entity {

    /// <summary>
    /// Tests presence by lookup index. Check it before Add or Remove, because Entitas throws when
    /// adding a component the entity already has and when removing one it lacks.
    /// </summary>
    public bool hasTotalWavesSpawned { get { return HasComponent(CoreComponentsLookup.TotalWavesSpawned); } }

    /// <summary>
    /// CreateComponent may hand back a recycled instance from the pool for this index, so the field
    /// is assigned every time rather than relying on defaults. The count is stored as given: zero
    /// or a negative number is accepted unchanged.
    /// </summary>
    public void AddTotalWavesSpawned(int newCount) {
        var index = CoreComponentsLookup.TotalWavesSpawned;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalWavesSpawnedComponent>(index);
        component.count = newCount;
        // The field is filled before AddComponent so that anything notified by the add already
        // sees the final count.
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if it is absent, otherwise swaps in this fresh instance and raises a
    /// replace notification. Use it to change the count without the remove-then-add pair of events.
    /// </summary>
    public void ReplaceTotalWavesSpawned(int newCount) {
        var index = CoreComponentsLookup.TotalWavesSpawned;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalWavesSpawnedComponent>(index);
        component.count = newCount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if the component is missing, so guard with hasTotalWavesSpawned when
    /// presence is not certain.
    /// </summary>
    public void RemoveTotalWavesSpawned() {
        RemoveComponent(CoreComponentsLookup.TotalWavesSpawned);
    }

    /// <summary>
    /// Casts the object stored at this index. Entitas throws rather than returning null when it is
    /// absent, so test hasTotalWeaponUpgradeLevel first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.TotalWeaponUpgradeLevelComponent totalWeaponUpgradeLevel { get { return (TalmeRa.SurvivalCity.SVShared.Core.TotalWeaponUpgradeLevelComponent)GetComponent(CoreComponentsLookup.TotalWeaponUpgradeLevel); } }
    public bool hasTotalWeaponUpgradeLevel { get { return HasComponent(CoreComponentsLookup.TotalWeaponUpgradeLevel); } }

    /// <summary>
    /// Stores the level as a plain int with no clamping, so any value, including negatives, is
    /// kept.
    /// </summary>
    public void AddTotalWeaponUpgradeLevel(int newValue) {
        var index = CoreComponentsLookup.TotalWeaponUpgradeLevel;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalWeaponUpgradeLevelComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, an entity holding level 2 that is replaced with 3 ends with one component
    /// holding 3. If it had no level, the same call adds one holding 3.
    /// </summary>
    public void ReplaceTotalWeaponUpgradeLevel(int newValue) {
        var index = CoreComponentsLookup.TotalWeaponUpgradeLevel;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalWeaponUpgradeLevelComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTotalWeaponUpgradeLevel() {
        RemoveComponent(CoreComponentsLookup.TotalWeaponUpgradeLevel);
    }

    /// <summary>
    /// Returns the wrapper object; the position data lives in its value field. The wrapper belongs
    /// to the entity and may be recycled after a replace or remove, so copy out value rather than
    /// keeping the wrapper.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.TransformComponent transform { get { return (TalmeRa.SurvivalCity.SVShared.Core.TransformComponent)GetComponent(CoreComponentsLookup.Transform); } }
    public bool hasTransform { get { return HasComponent(CoreComponentsLookup.Transform); } }

    /// <summary>
    /// The Transform2D argument is written into the pooled wrapper before the add so listeners see
    /// the new transform.
    /// </summary>
    public void AddTransform(System.Numerics.Transform2D newValue) {
        var index = CoreComponentsLookup.Transform;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TransformComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Moving an entity should go through this method. Writing transform.value directly changes the
    /// stored data without any replace notification reaching groups or listeners.
    /// </summary>
    public void ReplaceTransform(System.Numerics.Transform2D newValue) {
        var index = CoreComponentsLookup.Transform;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TransformComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTransform() {
        RemoveComponent(CoreComponentsLookup.Transform);
    }

    /// <summary>
    /// Holds an int in value; check hasTriggerableAmount first, as the cast path throws when the
    /// component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.TriggerableAmountComponent triggerableAmount { get { return (TalmeRa.SurvivalCity.SVShared.Core.TriggerableAmountComponent)GetComponent(CoreComponentsLookup.TriggerableAmount); } }
    public bool hasTriggerableAmount { get { return HasComponent(CoreComponentsLookup.TriggerableAmount); } }

    /// <summary>
    /// The amount is stored without bounds. Zero or a negative value is kept as passed, and any
    /// meaning given to those values is left to the code that reads it.
    /// </summary>
    public void AddTriggerableAmount(int newValue) {
        var index = CoreComponentsLookup.TriggerableAmount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TriggerableAmountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing is how a changed amount is published; e.g. 3 replaced with 2 leaves a single
    /// component holding 2 and fires a replace event.
    /// </summary>
    public void ReplaceTriggerableAmount(int newValue) {
        var index = CoreComponentsLookup.TriggerableAmount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TriggerableAmountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTriggerableAmount() {
        RemoveComponent(CoreComponentsLookup.TriggerableAmount);
    }

    /// <summary>
    /// A flag component carries its meaning by presence alone. The setter compares with the current
    /// state first, so setting true twice, or false on an entity without the flag, does nothing
    /// instead of throwing.
    /// </summary>
    public bool isTriggerableByFlying {
        get { return HasComponent(CoreComponentsLookup.TriggerableByFlying); }
        set {
            if (value != isTriggerableByFlying) {
                if (value) {
                    // Adds the instance returned by triggerableByFlyingComponent rather than
                    // calling CreateComponent, since nothing is assigned to it here.
                    AddComponent(CoreComponentsLookup.TriggerableByFlying, triggerableByFlyingComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.TriggerableByFlying);
                }
            }
        }
    }

    /// <summary>
    /// Independent of TriggerableAmount. Setting this flag neither removes nor changes that
    /// component, so an entity can carry both at once.
    /// </summary>
    public bool isTriggerableInfiniteAmount {
        get { return HasComponent(CoreComponentsLookup.TriggerableInfiniteAmount); }
        set {
            if (value != isTriggerableInfiniteAmount) {
                if (value) {
                    AddComponent(CoreComponentsLookup.TriggerableInfiniteAmount, triggerableInfiniteAmountComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.TriggerableInfiniteAmount);
                }
            }
        }
    }

    /// <summary>
    /// The multiplier is a float in the multiplier field; reading it on an entity without the
    /// component throws.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent unitAttackSpeedMultiplier { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent)GetComponent(CoreComponentsLookup.UnitAttackSpeedMultiplier); } }
    public bool hasUnitAttackSpeedMultiplier { get { return HasComponent(CoreComponentsLookup.UnitAttackSpeedMultiplier); } }

    /// <summary>
    /// The multiplier is stored as given. No check rejects zero, negative or NaN values, so callers
    /// must keep it in range themselves.
    /// </summary>
    public void AddUnitAttackSpeedMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.UnitAttackSpeedMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use Replace to change the multiplier on a live entity; e.g. 1.0 replaced with 1.5 stores 1.5
    /// and notifies observers of the change.
    /// </summary>
    public void ReplaceUnitAttackSpeedMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.UnitAttackSpeedMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitAttackSpeedMultiplier() {
        RemoveComponent(CoreComponentsLookup.UnitAttackSpeedMultiplier);
    }

    /// <summary>
    /// Guarded toggle like the other flags. Adding or removing happens only when the requested
    /// state differs from what HasComponent reports.
    /// </summary>
    public bool isUnitBaitImmune {
        get { return HasComponent(CoreComponentsLookup.UnitBaitImmune); }
        set {
            if (value != isUnitBaitImmune) {
                if (value) {
                    AddComponent(CoreComponentsLookup.UnitBaitImmune, unitBaitImmuneComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.UnitBaitImmune);
                }
            }
        }
    }

    /// <summary>
    /// For example, isUnit = false on an entity that never had the flag skips RemoveComponent
    /// entirely and so does not throw.
    /// </summary>
    public bool isUnit {
        get { return HasComponent(CoreComponentsLookup.Unit); }
        set {
            if (value != isUnit) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Unit, unitComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Unit);
                }
            }
        }
    }

    /// <summary>
    /// Same shape as the attack-speed multiplier getter; check hasUnitDamageMultiplier before
    /// reading.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent unitDamageMultiplier { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent)GetComponent(CoreComponentsLookup.UnitDamageMultiplier); } }
    public bool hasUnitDamageMultiplier { get { return HasComponent(CoreComponentsLookup.UnitDamageMultiplier); } }

    /// <summary>
    /// Any float is accepted, including 0 or negatives; nothing here validates the value.
    /// </summary>
    public void AddUnitDamageMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.UnitDamageMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces in place when present and adds when absent, so callers need no presence check
    /// before calling.
    /// </summary>
    public void ReplaceUnitDamageMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.UnitDamageMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitDamageMultiplier() {
        RemoveComponent(CoreComponentsLookup.UnitDamageMultiplier);
    }

    /// <summary>
    /// The wrapper exposes two fields, id and spawnAreaId, always set together by the methods
    /// below.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.UnitGroupComponent unitGroup { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitGroupComponent)GetComponent(CoreComponentsLookup.UnitGroup); } }
    public bool hasUnitGroup { get { return HasComponent(CoreComponentsLookup.UnitGroup); } }

    /// <summary>
    /// Both ids are written before the add. There is no method for changing one alone.
    /// </summary>
    public void AddUnitGroup(TalmeRa.SurvivalCity.SVShared.UnitGroupId newId, TalmeRa.SurvivalCity.SVShared.SpawnAreaId newSpawnAreaId) {
        var index = CoreComponentsLookup.UnitGroup;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitGroupComponent>(index);
        component.id = newId;
        component.spawnAreaId = newSpawnAreaId;
        AddComponent(index, component);
    }

    /// <summary>
    /// To move a unit to a different spawn area while keeping its group, pass unitGroup.id with the
    /// new area id. The arguments are evaluated before the old instance is released.
    /// </summary>
    public void ReplaceUnitGroup(TalmeRa.SurvivalCity.SVShared.UnitGroupId newId, TalmeRa.SurvivalCity.SVShared.SpawnAreaId newSpawnAreaId) {
        var index = CoreComponentsLookup.UnitGroup;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitGroupComponent>(index);
        component.id = newId;
        component.spawnAreaId = newSpawnAreaId;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitGroup() {
        RemoveComponent(CoreComponentsLookup.UnitGroup);
    }

    /// <summary>
    /// Throws in Entitas when absent; test hasUnitHealthMultiplier before reading multiplier.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent unitHealthMultiplier { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent)GetComponent(CoreComponentsLookup.UnitHealthMultiplier); } }
    public bool hasUnitHealthMultiplier { get { return HasComponent(CoreComponentsLookup.UnitHealthMultiplier); } }

    /// <summary>
    /// The float is stored unchecked. A multiplier of 0 is kept as 0 rather than treated as
    /// missing.
    /// </summary>
    public void AddUnitHealthMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.UnitHealthMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing rather than removing and re-adding yields a single replace event instead of a
    /// remove event followed by an add event.
    /// </summary>
    public void ReplaceUnitHealthMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.UnitHealthMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitHealthMultiplier() {
        RemoveComponent(CoreComponentsLookup.UnitHealthMultiplier);
    }

    /// <summary>
    /// The component wraps a TemplateId in value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent unitTemplate { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent)GetComponent(CoreComponentsLookup.UnitTemplate); } }
    public bool hasUnitTemplate { get { return HasComponent(CoreComponentsLookup.UnitTemplate); } }

    /// <summary>
    /// Stores the TemplateId as given; nothing here checks that it refers to an existing template.
    /// </summary>
    public void AddUnitTemplate(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
        var index = CoreComponentsLookup.UnitTemplate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Switching templates on an existing entity should use this method so observers of
    /// UnitTemplate are notified.
    /// </summary>
    public void ReplaceUnitTemplate(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
        var index = CoreComponentsLookup.UnitTemplate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitTemplate() {
        RemoveComponent(CoreComponentsLookup.UnitTemplate);
    }

    /// <summary>
    /// Guarded flag toggle. Repeated assignments of the same value cause no add or remove and
    /// therefore no events.
    /// </summary>
    public bool isUpdateCostsAffordable {
        get { return HasComponent(CoreComponentsLookup.UpdateCostsAffordable); }
        set {
            if (value != isUpdateCostsAffordable) {
                if (value) {
                    AddComponent(CoreComponentsLookup.UpdateCostsAffordable, updateCostsAffordableComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.UpdateCostsAffordable);
                }
            }
        }
    }

    /// <summary>
    /// Setting isUpgradable is independent of the Upgrade, UpgradeCost and upgrade-status flag
    /// components in this class; none of them is added or removed by this setter.
    /// </summary>
    public bool isUpgradable {
        get { return HasComponent(CoreComponentsLookup.Upgradable); }
        set {
            if (value != isUpgradable) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Upgradable, upgradableComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Upgradable);
                }
            }
        }
    }

    /// <summary>
    /// Holds startUpgrade, endUpgrade and upgradeResource; all three are written on every add or
    /// replace.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.UpgradeComponent upgrade { get { return (TalmeRa.SurvivalCity.SVShared.Core.UpgradeComponent)GetComponent(CoreComponentsLookup.Upgrade); } }
    public bool hasUpgrade { get { return HasComponent(CoreComponentsLookup.Upgrade); } }

    /// <summary>
    /// The times and resource string are stored as given. Nothing here checks that endUpgrade
    /// follows startUpgrade, or that upgradeResource is non-null.
    /// </summary>
    public void AddUpgrade(TalmeRa.SurvivalCity.GameTime newStartUpgrade, TalmeRa.SurvivalCity.GameTime newEndUpgrade, string newUpgradeResource) {
        var index = CoreComponentsLookup.Upgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UpgradeComponent>(index);
        component.startUpgrade = newStartUpgrade;
        component.endUpgrade = newEndUpgrade;
        component.upgradeResource = newUpgradeResource;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three values must be supplied even when only one changes. Passing upgrade.startUpgrade
    /// and the other current fields is fine because arguments are evaluated before the old instance
    /// goes back to the pool. Holding on to that old instance after the call is not.
    /// </summary>
    public void ReplaceUpgrade(TalmeRa.SurvivalCity.GameTime newStartUpgrade, TalmeRa.SurvivalCity.GameTime newEndUpgrade, string newUpgradeResource) {
        var index = CoreComponentsLookup.Upgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UpgradeComponent>(index);
        component.startUpgrade = newStartUpgrade;
        component.endUpgrade = newEndUpgrade;
        component.upgradeResource = newUpgradeResource;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing Upgrade does not clear isUpgradeFinished or isUpgradePaused; those flags must be
    /// toggled separately.
    /// </summary>
    public void RemoveUpgrade() {
        RemoveComponent(CoreComponentsLookup.Upgrade);
    }

    /// <summary>
    /// Wraps a Costs value in cost.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.UpgradeCostComponent upgradeCost { get { return (TalmeRa.SurvivalCity.SVShared.Core.UpgradeCostComponent)GetComponent(CoreComponentsLookup.UpgradeCost); } }
    public bool hasUpgradeCost { get { return HasComponent(CoreComponentsLookup.UpgradeCost); } }

    /// <summary>
    /// The Costs argument is assigned to the pooled instance's cost field before the add notifies
    /// listeners.
    /// </summary>
    public void AddUpgradeCost(TalmeRa.SurvivalCity.SVShared.Costs newCost) {
        var index = CoreComponentsLookup.UpgradeCost;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UpgradeCostComponent>(index);
        component.cost = newCost;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updating the cost through Replace keeps observers of UpgradeCost in step with the new value.
    /// </summary>
    public void ReplaceUpgradeCost(TalmeRa.SurvivalCity.SVShared.Costs newCost) {
        var index = CoreComponentsLookup.UpgradeCost;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UpgradeCostComponent>(index);
        component.cost = newCost;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradeCost() {
        RemoveComponent(CoreComponentsLookup.UpgradeCost);
    }

    /// <summary>
    /// Separate from the Upgrade component and from isUpgradePaused. Setting this flag removes
    /// neither, so both flags can be true at once unless callers keep them apart.
    /// </summary>
    public bool isUpgradeFinished {
        get { return HasComponent(CoreComponentsLookup.UpgradeFinished); }
        set {
            if (value != isUpgradeFinished) {
                if (value) {
                    AddComponent(CoreComponentsLookup.UpgradeFinished, upgradeFinishedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.UpgradeFinished);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded toggle; e.g. isUpgradePaused = true on an already paused entity does nothing.
    /// </summary>
    public bool isUpgradePaused {
        get { return HasComponent(CoreComponentsLookup.UpgradePaused); }
        set {
            if (value != isUpgradePaused) {
                if (value) {
                    AddComponent(CoreComponentsLookup.UpgradePaused, upgradePausedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.UpgradePaused);
                }
            }
        }
    }

    /// <summary>
    /// Velocity wraps a Vector2 in value; check hasVelocity before reading, since a missing
    /// component throws.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.VelocityComponent velocity { get { return (TalmeRa.SurvivalCity.SVShared.Core.VelocityComponent)GetComponent(CoreComponentsLookup.Velocity); } }
    public bool hasVelocity { get { return HasComponent(CoreComponentsLookup.Velocity); } }

    /// <summary>
    /// The vector is stored as given, so a zero vector is a valid, present velocity, distinct from
    /// having no Velocity component at all.
    /// </summary>
    public void AddVelocity(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.Velocity;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.VelocityComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing speed every update through Replace reuses pooled wrappers and raises a replace
    /// event per call.
    /// </summary>
    public void ReplaceVelocity(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.Velocity;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.VelocityComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVelocity() {
        RemoveComponent(CoreComponentsLookup.Velocity);
    }

    /// <summary>
    /// Holds villageId and ownerPlayerId, which are always written together by the methods below.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.VillageComponent village { get { return (TalmeRa.SurvivalCity.SVShared.Core.VillageComponent)GetComponent(CoreComponentsLookup.Village); } }
    public bool hasVillage { get { return HasComponent(CoreComponentsLookup.Village); } }

    /// <summary>
    /// Both ids are set before the add; neither is validated here.
    /// </summary>
    public void AddVillage(TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.PlayerId newOwnerPlayerId) {
        var index = CoreComponentsLookup.Village;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.VillageComponent>(index);
        component.villageId = newVillageId;
        component.ownerPlayerId = newOwnerPlayerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the owner alone still requires the current villageId; e.g. pass village.villageId
    /// with the new player id.
    /// </summary>
    public void ReplaceVillage(TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.PlayerId newOwnerPlayerId) {
        var index = CoreComponentsLookup.Village;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.VillageComponent>(index);
        component.villageId = newVillageId;
        component.ownerPlayerId = newOwnerPlayerId;
        ReplaceComponent(index, component);
    }

    public void RemoveVillage() {
        RemoveComponent(CoreComponentsLookup.Village);
    }

    /// <summary>
    /// Guarded flag toggle. Being set has no effect on the Village component or on
    /// isVillageResources.
    /// </summary>
    public bool isVillageResourceConsumer {
        get { return HasComponent(CoreComponentsLookup.VillageResourceConsumer); }
        set {
            if (value != isVillageResourceConsumer) {
                if (value) {
                    AddComponent(CoreComponentsLookup.VillageResourceConsumer, villageResourceConsumerComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.VillageResourceConsumer);
                }
            }
        }
    }

    /// <summary>
    /// Independent of isVillageResourceConsumer; an entity may carry either flag, both or neither.
    /// </summary>
    public bool isVillageResources {
        get { return HasComponent(CoreComponentsLookup.VillageResources); }
        set {
            if (value != isVillageResources) {
                if (value) {
                    AddComponent(CoreComponentsLookup.VillageResources, villageResourcesComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.VillageResources);
                }
            }
        }
    }

    /// <summary>
    /// Wraps a Vector2 in value; separate from velocity and walkSpeed, which are stored in their
    /// own components.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WalkDirectionComponent walkDirection { get { return (TalmeRa.SurvivalCity.SVShared.Core.WalkDirectionComponent)GetComponent(CoreComponentsLookup.WalkDirection); } }
    public bool hasWalkDirection { get { return HasComponent(CoreComponentsLookup.WalkDirection); } }

    /// <summary>
    /// The direction is stored as given, not normalised, so its length is whatever the caller
    /// passes, including zero.
    /// </summary>
    public void AddWalkDirection(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.WalkDirection;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkDirectionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace keeps a single WalkDirection component while notifying observers of each change.
    /// </summary>
    public void ReplaceWalkDirection(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.WalkDirection;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkDirectionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkDirection() {
        RemoveComponent(CoreComponentsLookup.WalkDirection);
    }

    /// <summary>
    /// Holds a float speed in value; reading it on an entity without the component throws.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedComponent walkSpeed { get { return (TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedComponent)GetComponent(CoreComponentsLookup.WalkSpeed); } }
    public bool hasWalkSpeed { get { return HasComponent(CoreComponentsLookup.WalkSpeed); } }

    /// <summary>
    /// Accepts any float, including 0 or a negative speed; no range check is made.
    /// </summary>
    public void AddWalkSpeed(float newValue) {
        var index = CoreComponentsLookup.WalkSpeed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, replacing a speed of 2.5 with 4 leaves one component holding 4.
    /// </summary>
    public void ReplaceWalkSpeed(float newValue) {
        var index = CoreComponentsLookup.WalkSpeed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkSpeed() {
        RemoveComponent(CoreComponentsLookup.WalkSpeed);
    }

    /// <summary>
    /// Stores target as a CoreEntityId, an id rather than a reference to the entity itself.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent walkSpeedStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent)GetComponent(CoreComponentsLookup.WalkSpeedStat); } }
    public bool hasWalkSpeedStat { get { return HasComponent(CoreComponentsLookup.WalkSpeedStat); } }

    /// <summary>
    /// The id is stored without checking that any entity with that id exists.
    /// </summary>
    public void AddWalkSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.WalkSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Pointing the stat at a different entity goes through this call so observers see the new
    /// target.
    /// </summary>
    public void ReplaceWalkSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.WalkSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkSpeedStat() {
        RemoveComponent(CoreComponentsLookup.WalkSpeedStat);
    }

    /// <summary>
    /// Holds value and maxEnemiesToKill as two separate ints.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WaveKilledCounterComponent waveKilledCounter { get { return (TalmeRa.SurvivalCity.SVShared.Core.WaveKilledCounterComponent)GetComponent(CoreComponentsLookup.WaveKilledCounter); } }
    public bool hasWaveKilledCounter { get { return HasComponent(CoreComponentsLookup.WaveKilledCounter); } }

    /// <summary>
    /// Nothing here keeps value at or below maxEnemiesToKill, or either of them non-negative.
    /// </summary>
    public void AddWaveKilledCounter(int newValue, int newMaxEnemiesToKill) {
        var index = CoreComponentsLookup.WaveKilledCounter;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WaveKilledCounterComponent>(index);
        component.value = newValue;
        component.maxEnemiesToKill = newMaxEnemiesToKill;
        AddComponent(index, component);
    }

    /// <summary>
    /// To count a kill, pass waveKilledCounter.value + 1 together with
    /// waveKilledCounter.maxEnemiesToKill. With 7 of 10 this stores 8 and 10. Both arguments are
    /// read before the old instance is released.
    /// </summary>
    public void ReplaceWaveKilledCounter(int newValue, int newMaxEnemiesToKill) {
        var index = CoreComponentsLookup.WaveKilledCounter;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WaveKilledCounterComponent>(index);
        component.value = newValue;
        component.maxEnemiesToKill = newMaxEnemiesToKill;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Afterwards, waveKilledCounter throws until the component is added again.
    /// </summary>
    public void RemoveWaveKilledCounter() {
        RemoveComponent(CoreComponentsLookup.WaveKilledCounter);
    }

    /// <summary>
    /// Wraps a WaveId in id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WaveSpawnComponent waveSpawn { get { return (TalmeRa.SurvivalCity.SVShared.Core.WaveSpawnComponent)GetComponent(CoreComponentsLookup.WaveSpawn); } }
    public bool hasWaveSpawn { get { return HasComponent(CoreComponentsLookup.WaveSpawn); } }

    /// <summary>
    /// The WaveId is stored as given before the add notifies listeners.
    /// </summary>
    public void AddWaveSpawn(TalmeRa.SurvivalCity.SVShared.WaveId newId) {
        var index = CoreComponentsLookup.WaveSpawn;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WaveSpawnComponent>(index);
        component.id = newId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the wave id in one step, without a remove event in between.
    /// </summary>
    public void ReplaceWaveSpawn(TalmeRa.SurvivalCity.SVShared.WaveId newId) {
        var index = CoreComponentsLookup.WaveSpawn;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WaveSpawnComponent>(index);
        component.id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveWaveSpawn() {
        RemoveComponent(CoreComponentsLookup.WaveSpawn);
    }

    /// <summary>
    /// Holds weaknessTargetType and the damageTypeModificators array.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WeaknessEffectComponent weaknessEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaknessEffectComponent)GetComponent(CoreComponentsLookup.WeaknessEffect); } }
    public bool hasWeaknessEffect { get { return HasComponent(CoreComponentsLookup.WeaknessEffect); } }

    /// <summary>
    /// Only the array reference is stored, not a copy of its elements. Later changes to the
    /// caller's array show through this component without any replace event, and a null array is
    /// stored as null.
    /// </summary>
    public void AddWeaknessEffect(TalmeRa.SurvivalCity.SVShared.DamageTargetType newWeaknessTargetType, TalmeRa.SurvivalCity.SVShared.DamageTypeModificator[] newDamageTypeModificators) {
        var index = CoreComponentsLookup.WeaknessEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaknessEffectComponent>(index);
        component.weaknessTargetType = newWeaknessTargetType;
        component.damageTypeModificators = newDamageTypeModificators;
        AddComponent(index, component);
    }

    /// <summary>
    /// To publish changed modificators, pass a new array here. Editing the stored array in place
    /// changes the data silently.
    /// </summary>
    public void ReplaceWeaknessEffect(TalmeRa.SurvivalCity.SVShared.DamageTargetType newWeaknessTargetType, TalmeRa.SurvivalCity.SVShared.DamageTypeModificator[] newDamageTypeModificators) {
        var index = CoreComponentsLookup.WeaknessEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaknessEffectComponent>(index);
        component.weaknessTargetType = newWeaknessTargetType;
        component.damageTypeModificators = newDamageTypeModificators;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal gives the instance back to the pool, but the array it referenced is still held by
    /// the caller.
    /// </summary>
    public void RemoveWeaknessEffect() {
        RemoveComponent(CoreComponentsLookup.WeaknessEffect);
    }

    /// <summary>
    /// Guarded flag toggle. It is independent of the Weapon component and of
    /// totalWeaponUpgradeLevel, neither of which is touched here.
    /// </summary>
    public bool isWeaponBeingUpgraded {
        get { return HasComponent(CoreComponentsLookup.WeaponBeingUpgraded); }
        set {
            if (value != isWeaponBeingUpgraded) {
                if (value) {
                    AddComponent(CoreComponentsLookup.WeaponBeingUpgraded, weaponBeingUpgradedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.WeaponBeingUpgraded);
                }
            }
        }
    }

    /// <summary>
    /// WeaponComponent carries nine fields, all written on every add or replace.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WeaponComponent weapon { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponComponent)GetComponent(CoreComponentsLookup.Weapon); } }
    public bool hasWeapon { get { return HasComponent(CoreComponentsLookup.Weapon); } }

    /// <summary>
    /// Parameters are positional and partly share types: range and effectAngle are both floats, and
    /// cooldown, delay and quality are all ints. Swapping two of the same type compiles without
    /// error and stores them in the wrong fields.
    /// </summary>
    public void AddWeapon(TalmeRa.SurvivalCity.SVShared.WeaponType newWeaponType, TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, float newRange, int newCooldown, float newEffectAngle, int newDelay, bool newSnipeTarget, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets, int newQuality) {
        var index = CoreComponentsLookup.Weapon;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponComponent>(index);
        component.weaponType = newWeaponType;
        component.projectileInfo = newProjectileInfo;
        component.range = newRange;
        component.cooldown = newCooldown;
        component.effectAngle = newEffectAngle;
        component.delay = newDelay;
        component.snipeTarget = newSnipeTarget;
        component.possibleTargets = newPossibleTargets;
        component.quality = newQuality;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field must be passed even to change one. For example, raising quality from 1 to 2
    /// means passing the other eight values read from weapon, which are evaluated before the old
    /// instance is released.
    /// </summary>
    public void ReplaceWeapon(TalmeRa.SurvivalCity.SVShared.WeaponType newWeaponType, TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, float newRange, int newCooldown, float newEffectAngle, int newDelay, bool newSnipeTarget, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets, int newQuality) {
        var index = CoreComponentsLookup.Weapon;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponComponent>(index);
        component.weaponType = newWeaponType;
        component.projectileInfo = newProjectileInfo;
        component.range = newRange;
        component.cooldown = newCooldown;
        component.effectAngle = newEffectAngle;
        component.delay = newDelay;
        component.snipeTarget = newSnipeTarget;
        component.possibleTargets = newPossibleTargets;
        component.quality = newQuality;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if no Weapon is present; check hasWeapon when unsure.
    /// </summary>
    public void RemoveWeapon() {
        RemoveComponent(CoreComponentsLookup.Weapon);
    }

    /// <summary>
    /// Wraps an int in value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent weaponIndex { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent)GetComponent(CoreComponentsLookup.WeaponIndex); } }
    public bool hasWeaponIndex { get { return HasComponent(CoreComponentsLookup.WeaponIndex); } }

    /// <summary>
    /// The index is stored without a range check, so negative values are accepted.
    /// </summary>
    public void AddWeaponIndex(int newValue) {
        var index = CoreComponentsLookup.WeaponIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing rather than re-adding keeps one component while raising a single replace
    /// notification.
    /// </summary>
    public void ReplaceWeaponIndex(int newValue) {
        var index = CoreComponentsLookup.WeaponIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Only WeaponIndex is removed; the Weapon component, if present, stays on the entity.
    /// </summary>
    public void RemoveWeaponIndex() {
        RemoveComponent(CoreComponentsLookup.WeaponIndex);
    }

    /// <summary>
    /// Casts the component at the WeaponParts index. Like the other getters it throws when that
    /// component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WeaponPartsComponent weaponParts { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponPartsComponent)GetComponent(CoreComponentsLookup.WeaponParts); } }
}
