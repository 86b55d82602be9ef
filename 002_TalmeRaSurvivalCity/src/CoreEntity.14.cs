using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed partial class CoreEntity : Entity {

    /// <summary>
    /// Each kind of data sits at its own fixed index in CoreComponentsLookup. The members below
    /// only test, read, add, replace or remove the component at that index.
    /// </summary>
    public bool hasTotalWavesSpawned { get { return HasComponent(CoreComponentsLookup.totalWavesSpawned); } }

    public void AddTotalWavesSpawned(int newCount) {
        var index = CoreComponentsLookup.totalWavesSpawned;
        // CreateComponent may hand back a pooled instance that still holds values from an earlier
        // use. That is why every Add and Replace method here assigns every field of its component
        // before attaching it. A field left unassigned would keep whatever the previous user
        // stored.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalWavesSpawnedComponent>(index);
        component.count = newCount;
        // AddComponent throws when this slot is already filled. Use ReplaceTotalWavesSpawned when
        // the component may already be present.
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike AddTotalWavesSpawned, this call works whether or not the component is present.
    /// </summary>
    public void ReplaceTotalWavesSpawned(int newCount) {
        var index = CoreComponentsLookup.totalWavesSpawned;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalWavesSpawnedComponent>(index);
        component.count = newCount;
        // ReplaceComponent adds the component when the slot is empty and swaps it when the slot is
        // full. Either way it raises a change event that reactive systems collect. The previous
        // instance goes back to the pool for reuse, so a reference obtained earlier through a
        // getter must not be kept past this call.
        ReplaceComponent(index, component);
    }

    public void RemoveTotalWavesSpawned() {
        // RemoveComponent throws when this slot is empty. Check hasTotalWavesSpawned first when
        // presence is unsure.
        RemoveComponent(CoreComponentsLookup.totalWavesSpawned);
    }

    /// <summary>
    /// GetComponent throws when the slot is empty, so check hasTotalWeaponUpgradeLevel first when
    /// presence is unsure. Writing to a field of the returned instance changes the data without any
    /// event, so systems that react to this component will not see it. Use
    /// ReplaceTotalWeaponUpgradeLevel to make the change visible.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.TotalWeaponUpgradeLevelComponent totalWeaponUpgradeLevel { get { return (TalmeRa.SurvivalCity.SVShared.Core.TotalWeaponUpgradeLevelComponent)GetComponent(CoreComponentsLookup.totalWeaponUpgradeLevel); } }
    public bool hasTotalWeaponUpgradeLevel { get { return HasComponent(CoreComponentsLookup.totalWeaponUpgradeLevel); } }

    /// <summary>
    /// The level is stored unchecked, so negative values pass through.
    /// </summary>
    public void AddTotalWeaponUpgradeLevel(int newValue) {
        var index = CoreComponentsLookup.totalWeaponUpgradeLevel;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalWeaponUpgradeLevelComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTotalWeaponUpgradeLevel(int newValue) {
        var index = CoreComponentsLookup.totalWeaponUpgradeLevel;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalWeaponUpgradeLevelComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTotalWeaponUpgradeLevel() {
        RemoveComponent(CoreComponentsLookup.totalWeaponUpgradeLevel);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.TransformComponent transform { get { return (TalmeRa.SurvivalCity.SVShared.Core.TransformComponent)GetComponent(CoreComponentsLookup.transform); } }
    public bool hasTransform { get { return HasComponent(CoreComponentsLookup.transform); } }

    public void AddTransform(System.Numerics.Transform2D newValue) {
        var index = CoreComponentsLookup.transform;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TransformComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTransform(System.Numerics.Transform2D newValue) {
        var index = CoreComponentsLookup.transform;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TransformComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTransform() {
        RemoveComponent(CoreComponentsLookup.transform);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.TriggerableAmountComponent triggerableAmount { get { return (TalmeRa.SurvivalCity.SVShared.Core.TriggerableAmountComponent)GetComponent(CoreComponentsLookup.triggerableAmount); } }
    public bool hasTriggerableAmount { get { return HasComponent(CoreComponentsLookup.triggerableAmount); } }

    /// <summary>
    /// The amount is stored unchecked, so zero and negative values are kept.
    /// </summary>
    public void AddTriggerableAmount(int newValue) {
        var index = CoreComponentsLookup.triggerableAmount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TriggerableAmountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTriggerableAmount(int newValue) {
        var index = CoreComponentsLookup.triggerableAmount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TriggerableAmountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTriggerableAmount() {
        RemoveComponent(CoreComponentsLookup.triggerableAmount);
    }

    /// <summary>
    /// The other is* flag properties below follow the same pattern and the same idempotence rule as
    /// this one.
    /// </summary>
    public bool isTriggerableByFlying {
        get { return HasComponent(CoreComponentsLookup.triggerableByFlying); }
        set {
            // The comparison makes the setter idempotent. Without it, setting true on an entity
            // that already has the flag would call AddComponent, which throws. Setting false on an
            // entity without the flag would call RemoveComponent, which also throws.
            if (value != isTriggerableByFlying) {
                if (value) {
                    // The instance held in triggerableByFlyingComponent is passed as is rather
                    // than one taken from CreateComponent, so no fields are set on it here.
                    AddComponent(CoreComponentsLookup.triggerableByFlying, triggerableByFlyingComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.triggerableByFlying);
                }
            }
        }
    }

    public bool isTriggerableInfiniteAmount {
        get { return HasComponent(CoreComponentsLookup.triggerableInfiniteAmount); }
        set {
            if (value != isTriggerableInfiniteAmount) {
                if (value) {
                    AddComponent(CoreComponentsLookup.triggerableInfiniteAmount, triggerableInfiniteAmountComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.triggerableInfiniteAmount);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent unitAttackSpeedMultiplier { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent)GetComponent(CoreComponentsLookup.unitAttackSpeedMultiplier); } }
    public bool hasUnitAttackSpeedMultiplier { get { return HasComponent(CoreComponentsLookup.unitAttackSpeedMultiplier); } }

    /// <summary>
    /// The multiplier is stored without a range check, so zero, negative or NaN values are kept as
    /// given.
    /// </summary>
    public void AddUnitAttackSpeedMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.unitAttackSpeedMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    public void ReplaceUnitAttackSpeedMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.unitAttackSpeedMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitAttackSpeedMultiplier() {
        RemoveComponent(CoreComponentsLookup.unitAttackSpeedMultiplier);
    }

    public bool isUnitBaitImmune {
        get { return HasComponent(CoreComponentsLookup.unitBaitImmune); }
        set {
            if (value != isUnitBaitImmune) {
                if (value) {
                    AddComponent(CoreComponentsLookup.unitBaitImmune, unitBaitImmuneComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.unitBaitImmune);
                }
            }
        }
    }

    public bool isUnit {
        get { return HasComponent(CoreComponentsLookup.unit); }
        set {
            if (value != isUnit) {
                if (value) {
                    AddComponent(CoreComponentsLookup.unit, unitComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.unit);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent unitDamageMultiplier { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent)GetComponent(CoreComponentsLookup.unitDamageMultiplier); } }
    public bool hasUnitDamageMultiplier { get { return HasComponent(CoreComponentsLookup.unitDamageMultiplier); } }

    /// <summary>
    /// Stored as given, like the attack speed multiplier. No clamp is applied to zero or negative
    /// values.
    /// </summary>
    public void AddUnitDamageMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.unitDamageMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    public void ReplaceUnitDamageMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.unitDamageMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitDamageMultiplier() {
        RemoveComponent(CoreComponentsLookup.unitDamageMultiplier);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.UnitGroupComponent unitGroup { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitGroupComponent)GetComponent(CoreComponentsLookup.unitGroup); } }
    public bool hasUnitGroup { get { return HasComponent(CoreComponentsLookup.unitGroup); } }

    /// <summary>
    /// The group id and the spawn area id are always set together. To change only one, pass the
    /// current value of the other back. For example, ReplaceUnitGroup(newId, unitGroup.spawnAreaId)
    /// keeps the spawn area.
    /// </summary>
    public void AddUnitGroup(TalmeRa.SurvivalCity.SVShared.UnitGroupId newId, TalmeRa.SurvivalCity.SVShared.SpawnAreaId newSpawnAreaId) {
        var index = CoreComponentsLookup.unitGroup;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitGroupComponent>(index);
        component.id = newId;
        component.spawnAreaId = newSpawnAreaId;
        AddComponent(index, component);
    }

    public void ReplaceUnitGroup(TalmeRa.SurvivalCity.SVShared.UnitGroupId newId, TalmeRa.SurvivalCity.SVShared.SpawnAreaId newSpawnAreaId) {
        var index = CoreComponentsLookup.unitGroup;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitGroupComponent>(index);
        component.id = newId;
        component.spawnAreaId = newSpawnAreaId;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitGroup() {
        RemoveComponent(CoreComponentsLookup.unitGroup);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent unitHealthMultiplier { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent)GetComponent(CoreComponentsLookup.unitHealthMultiplier); } }
    public bool hasUnitHealthMultiplier { get { return HasComponent(CoreComponentsLookup.unitHealthMultiplier); } }

    /// <summary>
    /// Stored as given, without a range check.
    /// </summary>
    public void AddUnitHealthMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.unitHealthMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    public void ReplaceUnitHealthMultiplier(float newMultiplier) {
        var index = CoreComponentsLookup.unitHealthMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent>(index);
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitHealthMultiplier() {
        RemoveComponent(CoreComponentsLookup.unitHealthMultiplier);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent unitTemplate { get { return (TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent)GetComponent(CoreComponentsLookup.unitTemplate); } }
    public bool hasUnitTemplate { get { return HasComponent(CoreComponentsLookup.unitTemplate); } }

    public void AddUnitTemplate(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
        var index = CoreComponentsLookup.unitTemplate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUnitTemplate(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
        var index = CoreComponentsLookup.unitTemplate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUnitTemplate() {
        RemoveComponent(CoreComponentsLookup.unitTemplate);
    }

    public bool isUpdateCostsAffordable {
        get { return HasComponent(CoreComponentsLookup.updateCostsAffordable); }
        set {
            if (value != isUpdateCostsAffordable) {
                if (value) {
                    AddComponent(CoreComponentsLookup.updateCostsAffordable, updateCostsAffordableComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.updateCostsAffordable);
                }
            }
        }
    }

    public bool isUpgradable {
        get { return HasComponent(CoreComponentsLookup.upgradable); }
        set {
            if (value != isUpgradable) {
                if (value) {
                    AddComponent(CoreComponentsLookup.upgradable, upgradableComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.upgradable);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.UpgradeComponent upgrade { get { return (TalmeRa.SurvivalCity.SVShared.Core.UpgradeComponent)GetComponent(CoreComponentsLookup.upgrade); } }
    public bool hasUpgrade { get { return HasComponent(CoreComponentsLookup.upgrade); } }

    /// <summary>
    /// Start and end times are stored as given. No check orders them, and a null resource string is
    /// accepted.
    /// </summary>
    public void AddUpgrade(TalmeRa.SurvivalCity.GameTime newStartUpgrade, TalmeRa.SurvivalCity.GameTime newEndUpgrade, string newUpgradeResource) {
        var index = CoreComponentsLookup.upgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UpgradeComponent>(index);
        component.startUpgrade = newStartUpgrade;
        component.endUpgrade = newEndUpgrade;
        component.upgradeResource = newUpgradeResource;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three fields must be passed again. To change only the resource, pass
    /// upgrade.startUpgrade and upgrade.endUpgrade back.
    /// </summary>
    public void ReplaceUpgrade(TalmeRa.SurvivalCity.GameTime newStartUpgrade, TalmeRa.SurvivalCity.GameTime newEndUpgrade, string newUpgradeResource) {
        var index = CoreComponentsLookup.upgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UpgradeComponent>(index);
        component.startUpgrade = newStartUpgrade;
        component.endUpgrade = newEndUpgrade;
        component.upgradeResource = newUpgradeResource;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgrade() {
        RemoveComponent(CoreComponentsLookup.upgrade);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.UpgradeCostComponent upgradeCost { get { return (TalmeRa.SurvivalCity.SVShared.Core.UpgradeCostComponent)GetComponent(CoreComponentsLookup.upgradeCost); } }
    public bool hasUpgradeCost { get { return HasComponent(CoreComponentsLookup.upgradeCost); } }

    /// <summary>
    /// The cost value is assigned directly. If Costs is a reference type, later changes to it show
    /// through without a change event.
    /// </summary>
    public void AddUpgradeCost(TalmeRa.SurvivalCity.SVShared.Costs newCost) {
        var index = CoreComponentsLookup.upgradeCost;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UpgradeCostComponent>(index);
        component.cost = newCost;
        AddComponent(index, component);
    }

    public void ReplaceUpgradeCost(TalmeRa.SurvivalCity.SVShared.Costs newCost) {
        var index = CoreComponentsLookup.upgradeCost;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.UpgradeCostComponent>(index);
        component.cost = newCost;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradeCost() {
        RemoveComponent(CoreComponentsLookup.upgradeCost);
    }

    public bool isUpgradeFinished {
        get { return HasComponent(CoreComponentsLookup.upgradeFinished); }
        set {
            if (value != isUpgradeFinished) {
                if (value) {
                    AddComponent(CoreComponentsLookup.upgradeFinished, upgradeFinishedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.upgradeFinished);
                }
            }
        }
    }

    public bool isUpgradePaused {
        get { return HasComponent(CoreComponentsLookup.upgradePaused); }
        set {
            if (value != isUpgradePaused) {
                if (value) {
                    AddComponent(CoreComponentsLookup.upgradePaused, upgradePausedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.upgradePaused);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.VelocityComponent velocity { get { return (TalmeRa.SurvivalCity.SVShared.Core.VelocityComponent)GetComponent(CoreComponentsLookup.velocity); } }
    public bool hasVelocity { get { return HasComponent(CoreComponentsLookup.velocity); } }

    /// <summary>
    /// Vector2 is a struct, so the value is copied into the component. Changing the caller's vector
    /// afterwards does not affect the stored velocity.
    /// </summary>
    public void AddVelocity(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.velocity;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.VelocityComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceVelocity(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.velocity;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.VelocityComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVelocity() {
        RemoveComponent(CoreComponentsLookup.velocity);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.VillageComponent village { get { return (TalmeRa.SurvivalCity.SVShared.Core.VillageComponent)GetComponent(CoreComponentsLookup.village); } }
    public bool hasVillage { get { return HasComponent(CoreComponentsLookup.village); } }

    /// <summary>
    /// Both ids are always written together. To change only the owner, pass the current village id
    /// back, as in ReplaceVillage(village.villageId, newOwner).
    /// </summary>
    public void AddVillage(TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.PlayerId newOwnerPlayerId) {
        var index = CoreComponentsLookup.village;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.VillageComponent>(index);
        component.villageId = newVillageId;
        component.ownerPlayerId = newOwnerPlayerId;
        AddComponent(index, component);
    }

    public void ReplaceVillage(TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.PlayerId newOwnerPlayerId) {
        var index = CoreComponentsLookup.village;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.VillageComponent>(index);
        component.villageId = newVillageId;
        component.ownerPlayerId = newOwnerPlayerId;
        ReplaceComponent(index, component);
    }

    public void RemoveVillage() {
        RemoveComponent(CoreComponentsLookup.village);
    }

    public bool isVillageResourceConsumer {
        get { return HasComponent(CoreComponentsLookup.villageResourceConsumer); }
        set {
            if (value != isVillageResourceConsumer) {
                if (value) {
                    AddComponent(CoreComponentsLookup.villageResourceConsumer, villageResourceConsumerComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.villageResourceConsumer);
                }
            }
        }
    }

    public bool isVillageResources {
        get { return HasComponent(CoreComponentsLookup.villageResources); }
        set {
            if (value != isVillageResources) {
                if (value) {
                    AddComponent(CoreComponentsLookup.villageResources, villageResourcesComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.villageResources);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.WalkDirectionComponent walkDirection { get { return (TalmeRa.SurvivalCity.SVShared.Core.WalkDirectionComponent)GetComponent(CoreComponentsLookup.walkDirection); } }
    public bool hasWalkDirection { get { return HasComponent(CoreComponentsLookup.walkDirection); } }

    /// <summary>
    /// As with velocity, the vector is copied. Its length is stored as given, so a zero or non-unit
    /// direction passes through unchanged.
    /// </summary>
    public void AddWalkDirection(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.walkDirection;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkDirectionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceWalkDirection(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.walkDirection;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkDirectionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkDirection() {
        RemoveComponent(CoreComponentsLookup.walkDirection);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedComponent walkSpeed { get { return (TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedComponent)GetComponent(CoreComponentsLookup.walkSpeed); } }
    public bool hasWalkSpeed { get { return HasComponent(CoreComponentsLookup.walkSpeed); } }

    /// <summary>
    /// The speed is stored unchecked, so a negative value is kept as given.
    /// </summary>
    public void AddWalkSpeed(float newValue) {
        var index = CoreComponentsLookup.walkSpeed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceWalkSpeed(float newValue) {
        var index = CoreComponentsLookup.walkSpeed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkSpeed() {
        RemoveComponent(CoreComponentsLookup.walkSpeed);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent walkSpeedStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent)GetComponent(CoreComponentsLookup.walkSpeedStat); } }
    public bool hasWalkSpeedStat { get { return HasComponent(CoreComponentsLookup.walkSpeedStat); } }

    public void AddWalkSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.walkSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceWalkSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.walkSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkSpeedStat() {
        RemoveComponent(CoreComponentsLookup.walkSpeedStat);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.WaveKilledCounterComponent waveKilledCounter { get { return (TalmeRa.SurvivalCity.SVShared.Core.WaveKilledCounterComponent)GetComponent(CoreComponentsLookup.waveKilledCounter); } }
    public bool hasWaveKilledCounter { get { return HasComponent(CoreComponentsLookup.waveKilledCounter); } }

    /// <summary>
    /// Nothing here ties value to maxEnemiesToKill, so value may be set above the maximum, below
    /// zero or equal to it. To change one field, pass the other back. For example, value 4 with
    /// maximum 10 becomes ReplaceWaveKilledCounter(5, 10).
    /// </summary>
    public void AddWaveKilledCounter(int newValue, int newMaxEnemiesToKill) {
        var index = CoreComponentsLookup.waveKilledCounter;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WaveKilledCounterComponent>(index);
        component.value = newValue;
        component.maxEnemiesToKill = newMaxEnemiesToKill;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing raises the change event even when both numbers equal the current ones.
    /// </summary>
    public void ReplaceWaveKilledCounter(int newValue, int newMaxEnemiesToKill) {
        var index = CoreComponentsLookup.waveKilledCounter;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WaveKilledCounterComponent>(index);
        component.value = newValue;
        component.maxEnemiesToKill = newMaxEnemiesToKill;
        ReplaceComponent(index, component);
    }

    public void RemoveWaveKilledCounter() {
        RemoveComponent(CoreComponentsLookup.waveKilledCounter);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.WaveSpawnComponent waveSpawn { get { return (TalmeRa.SurvivalCity.SVShared.Core.WaveSpawnComponent)GetComponent(CoreComponentsLookup.waveSpawn); } }
    public bool hasWaveSpawn { get { return HasComponent(CoreComponentsLookup.waveSpawn); } }

    public void AddWaveSpawn(TalmeRa.SurvivalCity.SVShared.WaveId newId) {
        var index = CoreComponentsLookup.waveSpawn;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WaveSpawnComponent>(index);
        component.id = newId;
        AddComponent(index, component);
    }

    public void ReplaceWaveSpawn(TalmeRa.SurvivalCity.SVShared.WaveId newId) {
        var index = CoreComponentsLookup.waveSpawn;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WaveSpawnComponent>(index);
        component.id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveWaveSpawn() {
        RemoveComponent(CoreComponentsLookup.waveSpawn);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.WeaknessEffectComponent weaknessEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaknessEffectComponent)GetComponent(CoreComponentsLookup.weaknessEffect); } }
    public bool hasWeaknessEffect { get { return HasComponent(CoreComponentsLookup.weaknessEffect); } }

    public void AddWeaknessEffect(TalmeRa.SurvivalCity.SVShared.DamageTargetType newWeaknessTargetType, TalmeRa.SurvivalCity.SVShared.DamageTypeModificator[] newDamageTypeModificators) {
        var index = CoreComponentsLookup.weaknessEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaknessEffectComponent>(index);
        component.weaknessTargetType = newWeaknessTargetType;
        // The array is stored by reference, not copied, and null is stored as given. If the caller
        // later changes elements of the same array, this component's data changes in place and no
        // change event fires. Pass a new array to ReplaceWeaknessEffect when the modifiers change.
        component.damageTypeModificators = newDamageTypeModificators;
        AddComponent(index, component);
    }

    public void ReplaceWeaknessEffect(TalmeRa.SurvivalCity.SVShared.DamageTargetType newWeaknessTargetType, TalmeRa.SurvivalCity.SVShared.DamageTypeModificator[] newDamageTypeModificators) {
        var index = CoreComponentsLookup.weaknessEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaknessEffectComponent>(index);
        component.weaknessTargetType = newWeaknessTargetType;
        // The replacement array is stored by reference as well, so it must not be reused and then
        // mutated by the caller.
        component.damageTypeModificators = newDamageTypeModificators;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaknessEffect() {
        RemoveComponent(CoreComponentsLookup.weaknessEffect);
    }

    public bool isWeaponBeingUpgraded {
        get { return HasComponent(CoreComponentsLookup.weaponBeingUpgraded); }
        set {
            if (value != isWeaponBeingUpgraded) {
                if (value) {
                    AddComponent(CoreComponentsLookup.weaponBeingUpgraded, weaponBeingUpgradedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.weaponBeingUpgraded);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.WeaponComponent weapon { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponComponent)GetComponent(CoreComponentsLookup.weapon); } }
    public bool hasWeapon { get { return HasComponent(CoreComponentsLookup.weapon); } }

    /// <summary>
    /// All nine parameters map one to one onto WeaponComponent fields. A field added to the
    /// component must be assigned here and in ReplaceWeapon. Otherwise a pooled instance keeps its
    /// old value for that field.
    /// </summary>
    public void AddWeapon(TalmeRa.SurvivalCity.SVShared.WeaponType newWeaponType, TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, float newRange, int newCooldown, float newEffectAngle, int newDelay, bool newSnipeTarget, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets, int newQuality) {
        var index = CoreComponentsLookup.weapon;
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
    /// Replacing requires all nine values. To change only the range, pass every other field of
    /// weapon back unchanged.
    /// </summary>
    public void ReplaceWeapon(TalmeRa.SurvivalCity.SVShared.WeaponType newWeaponType, TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, float newRange, int newCooldown, float newEffectAngle, int newDelay, bool newSnipeTarget, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets, int newQuality) {
        var index = CoreComponentsLookup.weapon;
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

    public void RemoveWeapon() {
        RemoveComponent(CoreComponentsLookup.weapon);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent weaponIndex { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent)GetComponent(CoreComponentsLookup.weaponIndex); } }
    public bool hasWeaponIndex { get { return HasComponent(CoreComponentsLookup.weaponIndex); } }

    public void AddWeaponIndex(int newValue) {
        var index = CoreComponentsLookup.weaponIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceWeaponIndex(int newValue) {
        var index = CoreComponentsLookup.weaponIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponIndex() {
        RemoveComponent(CoreComponentsLookup.weaponIndex);
    }

    /// <summary>
    /// This getter casts the component at the weaponParts index and throws when that slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.WeaponPartsComponent weaponParts { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponPartsComponent)GetComponent(CoreComponentsLookup.weaponParts); } }
}
