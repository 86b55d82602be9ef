/*
 * Gives MetaEntity typed accessors over the Entitas component slots numbered by
 * MetaComponentsLookup, so callers can read, test, add, replace and remove meta components without
 * raw indices or casts. Most components get a getter, a has-check and Add, Replace and Remove
 * methods; each Add or Replace builds an instance through CreateComponent, copies every argument
 * into its fields and hands it to the base Entity under the same lookup index. Two flag
 * components, Destroy and DestroyWithoutDependencies, have no data and are toggled through bool
 * properties instead. Call Add only when the component is absent and Remove only when it is
 * present, read a getter only after its has-check is true, and use Replace for either case.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;


public sealed partial class MetaEntity : Entity {

    /// <summary>
    /// Casts whatever sits in the ActiveVillageOfMap slot to its component type, so the cast holds
    /// only while the lookup index and the component type stay paired. Entitas's GetComponent
    /// throws when the slot is empty, so check hasActiveVillageOfMap first. A reference read here
    /// can point at a pooled instance later, because Replace and Remove return the old component to
    /// the pool.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.ActiveVillageOfMapComponent activeVillageOfMap { get { return (TalmeRa.SurvivalCity.SVShared.ActiveVillageOfMapComponent)GetComponent(MetaComponentsLookup.ActiveVillageOfMap); } }
    /// <summary>
    /// Only tests whether the slot is filled; it reads no field, so it is the cheap guard before
    /// the getter or before choosing between Add and Replace.
    /// </summary>
    public bool hasActiveVillageOfMap { get { return HasComponent(MetaComponentsLookup.ActiveVillageOfMap); } }

    /// <summary>
    /// Entitas's AddComponent throws if the entity already holds this component, so this is for
    /// first attachment only. Attaching it also raises the entity's component-added event, which
    /// groups and reactive systems watching this index respond to.
    /// </summary>
    public void AddActiveVillageOfMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        // The index is read once and used for both CreateComponent and AddComponent, so the pooled
        // instance and the slot it fills always belong to the same component type.
        var index = MetaComponentsLookup.ActiveVillageOfMap;
        // CreateComponent may hand back a reused instance from the context's pool for this index
        // rather than a fresh one, so any field left unassigned could keep the value from the
        // component's earlier use. That is why every parameter is copied in before attaching.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.ActiveVillageOfMapComponent>(index);
        component.mapEntityId = newMapEntityId;
        // The entity takes ownership of the component from here; callers should not keep and
        // mutate the instance, because a later Replace or Remove sends it back to the pool.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is already present: it adds when the slot is empty and
    /// otherwise swaps the old instance for this new one. For example, moving the entity to another
    /// map means passing the new map's MetaEntityId here rather than editing the current
    /// component's field.
    /// </summary>
    public void ReplaceActiveVillageOfMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var index = MetaComponentsLookup.ActiveVillageOfMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.ActiveVillageOfMapComponent>(index);
        component.mapEntityId = newMapEntityId;
        // When the new instance differs from the old one, Entitas pushes the old one back into
        // this index's pool and raises the replaced event, so reactive systems see the change even
        // if the values are equal.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if the component is absent, so guard with hasActiveVillageOfMap when
    /// presence is uncertain. The removed instance returns to the pool.
    /// </summary>
    public void RemoveActiveVillageOfMap() {
        RemoveComponent(MetaComponentsLookup.ActiveVillageOfMap);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.AngryBalanceValuesComponent angryBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.AngryBalanceValuesComponent)GetComponent(MetaComponentsLookup.AngryBalanceValues); } }
    public bool hasAngryBalanceValues { get { return HasComponent(MetaComponentsLookup.AngryBalanceValues); } }

    /// <summary>
    /// Stores three tuning numbers as given, with no range check. For example,
    /// AddAngryBalanceValues(0.25f, 1.5f, 30) sets getAngryOnHitPossibility to 0.25,
    /// angryModeWalkspeedMultiplier to 1.5 and angryModewalkSpeedDelayInTicks to 30.
    /// </summary>
    public void AddAngryBalanceValues(float newGetAngryOnHitPossibility, float newAngryModeWalkspeedMultiplier, int newAngryModewalkSpeedDelayInTicks) {
        var index = MetaComponentsLookup.AngryBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.AngryBalanceValuesComponent>(index);
        component.getAngryOnHitPossibility = newGetAngryOnHitPossibility;
        component.angryModeWalkspeedMultiplier = newAngryModeWalkspeedMultiplier;
        // The delay is an int count of ticks, unlike the two float fields before it, so it cannot
        // hold fractional ticks.
        component.angryModewalkSpeedDelayInTicks = newAngryModewalkSpeedDelayInTicks;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rebuilds the whole component, so all three values must be passed even when only one changes;
    /// pass the current ones from angryBalanceValues to keep them.
    /// </summary>
    public void ReplaceAngryBalanceValues(float newGetAngryOnHitPossibility, float newAngryModeWalkspeedMultiplier, int newAngryModewalkSpeedDelayInTicks) {
        var index = MetaComponentsLookup.AngryBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.AngryBalanceValuesComponent>(index);
        component.getAngryOnHitPossibility = newGetAngryOnHitPossibility;
        component.angryModeWalkspeedMultiplier = newAngryModeWalkspeedMultiplier;
        component.angryModewalkSpeedDelayInTicks = newAngryModewalkSpeedDelayInTicks;
        ReplaceComponent(index, component);
    }

    public void RemoveAngryBalanceValues() {
        RemoveComponent(MetaComponentsLookup.AngryBalanceValues);
    }

    public TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValuesComponent autoDefendAIBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValuesComponent)GetComponent(MetaComponentsLookup.AutoDefendAIBalanceValues); } }
    public bool hasAutoDefendAIBalanceValues { get { return HasComponent(MetaComponentsLookup.AutoDefendAIBalanceValues); } }

    /// <summary>
    /// The values argument is stored in a single field, so callers pass the whole
    /// AutoDefendAIBalanceValues at once rather than its parts.
    /// </summary>
    public void AddAutoDefendAIBalanceValues(TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValues newValues) {
        var index = MetaComponentsLookup.AutoDefendAIBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValuesComponent>(index);
        component.values = newValues;
        AddComponent(index, component);
    }

    public void ReplaceAutoDefendAIBalanceValues(TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValues newValues) {
        var index = MetaComponentsLookup.AutoDefendAIBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValuesComponent>(index);
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveAutoDefendAIBalanceValues() {
        RemoveComponent(MetaComponentsLookup.AutoDefendAIBalanceValues);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.AvoidColliderConfigurationComponent avoidColliderConfiguration { get { return (TalmeRa.SurvivalCity.SVShared.Meta.AvoidColliderConfigurationComponent)GetComponent(MetaComponentsLookup.AvoidColliderConfiguration); } }
    public bool hasAvoidColliderConfiguration { get { return HasComponent(MetaComponentsLookup.AvoidColliderConfiguration); } }

    /// <summary>
    /// Fills the component's single value field; the component type is in the Meta namespace while
    /// the configuration type it holds is not, which is why both full names appear.
    /// </summary>
    public void AddAvoidColliderConfiguration(TalmeRa.SurvivalCity.SVShared.AvoidColliderConfiguration newValue) {
        var index = MetaComponentsLookup.AvoidColliderConfiguration;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.AvoidColliderConfigurationComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAvoidColliderConfiguration(TalmeRa.SurvivalCity.SVShared.AvoidColliderConfiguration newValue) {
        var index = MetaComponentsLookup.AvoidColliderConfiguration;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.AvoidColliderConfigurationComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAvoidColliderConfiguration() {
        RemoveComponent(MetaComponentsLookup.AvoidColliderConfiguration);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.BuildingBalanceValuesComponent buildingBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.BuildingBalanceValuesComponent)GetComponent(MetaComponentsLookup.BuildingBalanceValues); } }
    public bool hasBuildingBalanceValues { get { return HasComponent(MetaComponentsLookup.BuildingBalanceValues); } }

    /// <summary>
    /// An entity has one slot per component index, so it can carry BuildingBalanceValues for only
    /// one building template at a time; another template's values need another entity, or a Replace
    /// that overwrites both the id and the values together.
    /// </summary>
    public void AddBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, TalmeRa.SurvivalCity.SVShared.BuildingBalanceValues newValue) {
        var index = MetaComponentsLookup.BuildingBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.BuildingBalanceValuesComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both the template id and the values are replaced together, so passing a different template
    /// id here retargets the component as well as changing its values.
    /// </summary>
    public void ReplaceBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, TalmeRa.SurvivalCity.SVShared.BuildingBalanceValues newValue) {
        var index = MetaComponentsLookup.BuildingBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.BuildingBalanceValuesComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingBalanceValues() {
        RemoveComponent(MetaComponentsLookup.BuildingBalanceValues);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.BuildingMaxCountComponent buildingMaxCount { get { return (TalmeRa.SurvivalCity.SVShared.Meta.BuildingMaxCountComponent)GetComponent(MetaComponentsLookup.BuildingMaxCount); } }
    public bool hasBuildingMaxCount { get { return HasComponent(MetaComponentsLookup.BuildingMaxCount); } }

    /// <summary>
    /// The cap is a plain int stored as given; nothing here rejects zero or negative counts, so any
    /// meaning for those is left to the code that reads maxCount.
    /// </summary>
    public void AddBuildingMaxCount(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, int newMaxCount) {
        var index = MetaComponentsLookup.BuildingMaxCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.BuildingMaxCountComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.maxCount = newMaxCount;
        AddComponent(index, component);
    }

    public void ReplaceBuildingMaxCount(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, int newMaxCount) {
        var index = MetaComponentsLookup.BuildingMaxCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.BuildingMaxCountComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.maxCount = newMaxCount;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingMaxCount() {
        RemoveComponent(MetaComponentsLookup.BuildingMaxCount);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.BuildingPlayerLevelRequirementComponent buildingPlayerLevelRequirement { get { return (TalmeRa.SurvivalCity.SVShared.Meta.BuildingPlayerLevelRequirementComponent)GetComponent(MetaComponentsLookup.BuildingPlayerLevelRequirement); } }
    public bool hasBuildingPlayerLevelRequirement { get { return HasComponent(MetaComponentsLookup.BuildingPlayerLevelRequirement); } }

    /// <summary>
    /// Both bounds are stored exactly as passed, with no check that the minimum is at most the
    /// maximum; AddBuildingPlayerLevelRequirement(id, 5, 3) keeps min 5 and max 3 unchanged.
    /// </summary>
    public void AddBuildingPlayerLevelRequirement(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, int newMinLevelRequirement, int newMaxLevelRequirement) {
        var index = MetaComponentsLookup.BuildingPlayerLevelRequirement;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.BuildingPlayerLevelRequirementComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.minLevelRequirement = newMinLevelRequirement;
        component.maxLevelRequirement = newMaxLevelRequirement;
        AddComponent(index, component);
    }

    /// <summary>
    /// Like the Add overload, the three arguments overwrite the whole component, so a caller
    /// changing only the maximum must pass the existing template id and minimum again.
    /// </summary>
    public void ReplaceBuildingPlayerLevelRequirement(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, int newMinLevelRequirement, int newMaxLevelRequirement) {
        var index = MetaComponentsLookup.BuildingPlayerLevelRequirement;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.BuildingPlayerLevelRequirementComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.minLevelRequirement = newMinLevelRequirement;
        component.maxLevelRequirement = newMaxLevelRequirement;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingPlayerLevelRequirement() {
        RemoveComponent(MetaComponentsLookup.BuildingPlayerLevelRequirement);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.BuildMenuItemComponent buildMenuItem { get { return (TalmeRa.SurvivalCity.SVShared.Meta.BuildMenuItemComponent)GetComponent(MetaComponentsLookup.BuildMenuItem); } }
    public bool hasBuildMenuItem { get { return HasComponent(MetaComponentsLookup.BuildMenuItem); } }

    /// <summary>
    /// Only an int order is stored; nothing here makes orders unique, so two entities with the same
    /// order are both accepted and any tie-breaking happens where the order is read.
    /// </summary>
    public void AddBuildMenuItem(int newOrder) {
        var index = MetaComponentsLookup.BuildMenuItem;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.BuildMenuItemComponent>(index);
        component.order = newOrder;
        AddComponent(index, component);
    }

    public void ReplaceBuildMenuItem(int newOrder) {
        var index = MetaComponentsLookup.BuildMenuItem;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.BuildMenuItemComponent>(index);
        component.order = newOrder;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildMenuItem() {
        RemoveComponent(MetaComponentsLookup.BuildMenuItem);
    }

    public TalmeRa.SurvivalCity.SVShared.ChargerBalanceValuesComponent chargerBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.ChargerBalanceValuesComponent)GetComponent(MetaComponentsLookup.ChargerBalanceValues); } }
    public bool hasChargerBalanceValues { get { return HasComponent(MetaComponentsLookup.ChargerBalanceValues); } }

    /// <summary>
    /// Four values are copied in argument order: two float multipliers, then two tick counts. For
    /// example, (0.5f, 2f, 20, 60) gives a walk speed multiplier of 0.5, a damage multiplier of 2,
    /// 20 ticks to full speed and a 60-tick charge.
    /// </summary>
    public void AddChargerBalanceValues(float newChargePhaseWalkSpeedMultiplier, float newChargeAttackDamageMultiplier, int newChargeToFullSpeedDurationTicks, int newChargeDurationTicks) {
        var index = MetaComponentsLookup.ChargerBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.ChargerBalanceValuesComponent>(index);
        component.chargePhaseWalkSpeedMultiplier = newChargePhaseWalkSpeedMultiplier;
        component.chargeAttackDamageMultiplier = newChargeAttackDamageMultiplier;
        // The two int arguments share a type, so swapping newChargeToFullSpeedDurationTicks and
        // newChargeDurationTicks compiles silently and stores them in the wrong fields.
        component.chargeToFullSpeedDurationTicks = newChargeToFullSpeedDurationTicks;
        component.chargeDurationTicks = newChargeDurationTicks;
        AddComponent(index, component);
    }

    public void ReplaceChargerBalanceValues(float newChargePhaseWalkSpeedMultiplier, float newChargeAttackDamageMultiplier, int newChargeToFullSpeedDurationTicks, int newChargeDurationTicks) {
        var index = MetaComponentsLookup.ChargerBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.ChargerBalanceValuesComponent>(index);
        component.chargePhaseWalkSpeedMultiplier = newChargePhaseWalkSpeedMultiplier;
        component.chargeAttackDamageMultiplier = newChargeAttackDamageMultiplier;
        component.chargeToFullSpeedDurationTicks = newChargeToFullSpeedDurationTicks;
        component.chargeDurationTicks = newChargeDurationTicks;
        ReplaceComponent(index, component);
    }

    public void RemoveChargerBalanceValues() {
        RemoveComponent(MetaComponentsLookup.ChargerBalanceValues);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.ConsumableBalanceValuesComponent consumableBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.ConsumableBalanceValuesComponent)GetComponent(MetaComponentsLookup.ConsumableBalanceValues); } }
    public bool hasConsumableBalanceValues { get { return HasComponent(MetaComponentsLookup.ConsumableBalanceValues); } }

    /// <summary>
    /// Pairs a template id with its values in one component, so one entity describes one consumable
    /// template; both fields are set before attaching so a reused pooled instance keeps no earlier
    /// pair.
    /// </summary>
    public void AddConsumableBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValues newValues) {
        var index = MetaComponentsLookup.ConsumableBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.ConsumableBalanceValuesComponent>(index);
        component.templateId = newTemplateId;
        component.values = newValues;
        AddComponent(index, component);
    }

    public void ReplaceConsumableBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValues newValues) {
        var index = MetaComponentsLookup.ConsumableBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.ConsumableBalanceValuesComponent>(index);
        component.templateId = newTemplateId;
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableBalanceValues() {
        RemoveComponent(MetaComponentsLookup.ConsumableBalanceValues);
    }

    public TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValuesFirstComponent consumableBalanceValuesFirst { get { return (TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValuesFirstComponent)GetComponent(MetaComponentsLookup.ConsumableBalanceValuesFirst); } }
    public bool hasConsumableBalanceValuesFirst { get { return HasComponent(MetaComponentsLookup.ConsumableBalanceValuesFirst); } }

    /// <summary>
    /// Holds only a ConsumableClass and no template id or values, unlike ConsumableBalanceValues,
    /// so it is a separate slot and can sit on the same entity alongside that component.
    /// </summary>
    public void AddConsumableBalanceValuesFirst(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = MetaComponentsLookup.ConsumableBalanceValuesFirst;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValuesFirstComponent>(index);
        component.consumableClass = newConsumableClass;
        AddComponent(index, component);
    }

    public void ReplaceConsumableBalanceValuesFirst(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = MetaComponentsLookup.ConsumableBalanceValuesFirst;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValuesFirstComponent>(index);
        component.consumableClass = newConsumableClass;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableBalanceValuesFirst() {
        RemoveComponent(MetaComponentsLookup.ConsumableBalanceValuesFirst);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.ConsumableSlotBalanceValuesComponent consumableSlotBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.ConsumableSlotBalanceValuesComponent)GetComponent(MetaComponentsLookup.ConsumableSlotBalanceValues); } }
    public bool hasConsumableSlotBalanceValues { get { return HasComponent(MetaComponentsLookup.ConsumableSlotBalanceValues); } }

    /// <summary>
    /// Links a consumable slot id to a required player level, stored as given with no range check
    /// on the level.
    /// </summary>
    public void AddConsumableSlotBalanceValues(TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newId, int newRequiredPlayerLevel) {
        var index = MetaComponentsLookup.ConsumableSlotBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.ConsumableSlotBalanceValuesComponent>(index);
        component.id = newId;
        component.requiredPlayerLevel = newRequiredPlayerLevel;
        AddComponent(index, component);
    }

    public void ReplaceConsumableSlotBalanceValues(TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newId, int newRequiredPlayerLevel) {
        var index = MetaComponentsLookup.ConsumableSlotBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.ConsumableSlotBalanceValuesComponent>(index);
        component.id = newId;
        component.requiredPlayerLevel = newRequiredPlayerLevel;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableSlotBalanceValues() {
        RemoveComponent(MetaComponentsLookup.ConsumableSlotBalanceValues);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.CurrencyShopItemComponent currencyShopItem { get { return (TalmeRa.SurvivalCity.SVShared.Meta.CurrencyShopItemComponent)GetComponent(MetaComponentsLookup.CurrencyShopItem); } }
    public bool hasCurrencyShopItem { get { return HasComponent(MetaComponentsLookup.CurrencyShopItem); } }

    /// <summary>
    /// Same shape as the build menu and decoration shop items: one int order in its own component
    /// slot, so an entity can carry several of these orders at once, one per slot.
    /// </summary>
    public void AddCurrencyShopItem(int newOrder) {
        var index = MetaComponentsLookup.CurrencyShopItem;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.CurrencyShopItemComponent>(index);
        component.order = newOrder;
        AddComponent(index, component);
    }

    public void ReplaceCurrencyShopItem(int newOrder) {
        var index = MetaComponentsLookup.CurrencyShopItem;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.CurrencyShopItemComponent>(index);
        component.order = newOrder;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrencyShopItem() {
        RemoveComponent(MetaComponentsLookup.CurrencyShopItem);
    }

    public TalmeRa.SurvivalCity.SVShared.CurrentMapComponent currentMap { get { return (TalmeRa.SurvivalCity.SVShared.CurrentMapComponent)GetComponent(MetaComponentsLookup.CurrentMap); } }
    public bool hasCurrentMap { get { return HasComponent(MetaComponentsLookup.CurrentMap); } }

    /// <summary>
    /// Both parameters are MetaEntityId, so swapping the player and map ids compiles without error;
    /// the first argument always goes to playerEntityId and the second to mapEntityId.
    /// </summary>
    public void AddCurrentMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var index = MetaComponentsLookup.CurrentMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.CurrentMapComponent>(index);
        component.playerEntityId = newPlayerEntityId;
        component.mapEntityId = newMapEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both ids in one step; there is no way to change just the map here, so pass the
    /// current playerEntityId again to keep it.
    /// </summary>
    public void ReplaceCurrentMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var index = MetaComponentsLookup.CurrentMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.CurrentMapComponent>(index);
        component.playerEntityId = newPlayerEntityId;
        component.mapEntityId = newMapEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentMap() {
        RemoveComponent(MetaComponentsLookup.CurrentMap);
    }

    public TalmeRa.SurvivalCity.SVShared.DailyLoginBalanceValuesComponent dailyLoginBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.DailyLoginBalanceValuesComponent)GetComponent(MetaComponentsLookup.DailyLoginBalanceValues); } }
    public bool hasDailyLoginBalanceValues { get { return HasComponent(MetaComponentsLookup.DailyLoginBalanceValues); } }

    /// <summary>
    /// The local variable index is the component's lookup slot, while component.index is the data
    /// field set from newIndex; the two are unrelated, so editing this method must not mix them.
    /// </summary>
    public void AddDailyLoginBalanceValues(int newIndex, TalmeRa.SurvivalCity.SVShared.DailyLoginReward newReward) {
        var index = MetaComponentsLookup.DailyLoginBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.DailyLoginBalanceValuesComponent>(index);
        component.index = newIndex;
        component.reward = newReward;
        AddComponent(index, component);
    }

    public void ReplaceDailyLoginBalanceValues(int newIndex, TalmeRa.SurvivalCity.SVShared.DailyLoginReward newReward) {
        var index = MetaComponentsLookup.DailyLoginBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.DailyLoginBalanceValuesComponent>(index);
        component.index = newIndex;
        component.reward = newReward;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginBalanceValues() {
        RemoveComponent(MetaComponentsLookup.DailyLoginBalanceValues);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.DailyOfferSlotBalanceValuesComponent dailyOfferSlotBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.DailyOfferSlotBalanceValuesComponent)GetComponent(MetaComponentsLookup.DailyOfferSlotBalanceValues); } }
    public bool hasDailyOfferSlotBalanceValues { get { return HasComponent(MetaComponentsLookup.DailyOfferSlotBalanceValues); } }

    /// <summary>
    /// slotIndex is an int stored as given, with no bounds check, alongside the offer values for
    /// that slot.
    /// </summary>
    public void AddDailyOfferSlotBalanceValues(int newSlotIndex, TalmeRa.SurvivalCity.SVShared.DailyOfferBalanceValues newValue) {
        var index = MetaComponentsLookup.DailyOfferSlotBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DailyOfferSlotBalanceValuesComponent>(index);
        component.slotIndex = newSlotIndex;
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDailyOfferSlotBalanceValues(int newSlotIndex, TalmeRa.SurvivalCity.SVShared.DailyOfferBalanceValues newValue) {
        var index = MetaComponentsLookup.DailyOfferSlotBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DailyOfferSlotBalanceValuesComponent>(index);
        component.slotIndex = newSlotIndex;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyOfferSlotBalanceValues() {
        RemoveComponent(MetaComponentsLookup.DailyOfferSlotBalanceValues);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.DecorationShopItemComponent decorationShopItem { get { return (TalmeRa.SurvivalCity.SVShared.Meta.DecorationShopItemComponent)GetComponent(MetaComponentsLookup.DecorationShopItem); } }
    public bool hasDecorationShopItem { get { return HasComponent(MetaComponentsLookup.DecorationShopItem); } }

    /// <summary>
    /// Sets the decoration shop item's order, built the same way as the other order-only
    /// components: create from the pool, set order, attach under this index.
    /// </summary>
    public void AddDecorationShopItem(int newOrder) {
        var index = MetaComponentsLookup.DecorationShopItem;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DecorationShopItemComponent>(index);
        component.order = newOrder;
        AddComponent(index, component);
    }

    public void ReplaceDecorationShopItem(int newOrder) {
        var index = MetaComponentsLookup.DecorationShopItem;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DecorationShopItemComponent>(index);
        component.order = newOrder;
        ReplaceComponent(index, component);
    }

    public void RemoveDecorationShopItem() {
        RemoveComponent(MetaComponentsLookup.DecorationShopItem);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.DependenciesComponent dependencies { get { return (TalmeRa.SurvivalCity.SVShared.Meta.DependenciesComponent)GetComponent(MetaComponentsLookup.Dependencies); } }
    public bool hasDependencies { get { return HasComponent(MetaComponentsLookup.Dependencies); } }

    /// <summary>
    /// Stores only an int count, as given; nothing here ties it to how many Dependency components
    /// exist, so keeping the two in step is up to the callers.
    /// </summary>
    public void AddDependencies(int newCount) {
        var index = MetaComponentsLookup.Dependencies;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DependenciesComponent>(index);
        component.count = newCount;
        AddComponent(index, component);
    }

    public void ReplaceDependencies(int newCount) {
        var index = MetaComponentsLookup.Dependencies;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DependenciesComponent>(index);
        component.count = newCount;
        ReplaceComponent(index, component);
    }

    public void RemoveDependencies() {
        RemoveComponent(MetaComponentsLookup.Dependencies);
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.DependencyComponent dependency { get { return (TalmeRa.SurvivalCity.SVShared.Meta.DependencyComponent)GetComponent(MetaComponentsLookup.Dependency); } }
    public bool hasDependency { get { return HasComponent(MetaComponentsLookup.Dependency); } }

    /// <summary>
    /// Holds one MetaEntityId, so an entity can point to at most one dependency through this slot;
    /// Replace swaps the target id.
    /// </summary>
    public void AddDependency(TalmeRa.SurvivalCity.SVShared.MetaEntityId newValue) {
        var index = MetaComponentsLookup.Dependency;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DependencyComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDependency(TalmeRa.SurvivalCity.SVShared.MetaEntityId newValue) {
        var index = MetaComponentsLookup.Dependency;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DependencyComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDependency() {
        RemoveComponent(MetaComponentsLookup.Dependency);
    }

    /// <summary>
    /// Destroy carries no data, so it is exposed as a bool: reading it is a presence test and
    /// assigning it adds or removes the component.
    /// </summary>
    public bool isDestroy {
        get { return HasComponent(MetaComponentsLookup.Destroy); }
        set {
            // Acting only when the requested state differs matters because AddComponent throws
            // when the component is present and RemoveComponent throws when it is absent;
            // assigning true twice is therefore a no-op rather than an error.
            if (value != isDestroy) {
                if (value) {
                    // Adds the shared destroyComponent instance instead of one from
                    // CreateComponent, since a flag has no fields to fill; the same instance can
                    // be attached to many entities.
                    AddComponent(MetaComponentsLookup.Destroy, destroyComponent);
                } else {
                    RemoveComponent(MetaComponentsLookup.Destroy);
                }
            }
        }
    }

    /// <summary>
    /// Works like isDestroy but for the DestroyWithoutDependencies slot; the two flags are separate
    /// components, so an entity can carry either, both or neither.
    /// </summary>
    public bool isDestroyWithoutDependencies {
        get { return HasComponent(MetaComponentsLookup.DestroyWithoutDependencies); }
        set {
            // The same state check as in isDestroy keeps repeated assignments from throwing in
            // AddComponent or RemoveComponent.
            if (value != isDestroyWithoutDependencies) {
                if (value) {
                    AddComponent(MetaComponentsLookup.DestroyWithoutDependencies, destroyWithoutDependenciesComponent);
                } else {
                    RemoveComponent(MetaComponentsLookup.DestroyWithoutDependencies);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Meta.DisplayNameComponent displayName { get { return (TalmeRa.SurvivalCity.SVShared.Meta.DisplayNameComponent)GetComponent(MetaComponentsLookup.DisplayName); } }
    public bool hasDisplayName { get { return HasComponent(MetaComponentsLookup.DisplayName); } }

    /// <summary>
    /// The string is stored as given with no check, so a null passed here becomes the value read
    /// back through displayName.
    /// </summary>
    public void AddDisplayName(string newValue) {
        var index = MetaComponentsLookup.DisplayName;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DisplayNameComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing raises the replaced event even when the new string equals the old one, because a
    /// new component instance is always created.
    /// </summary>
    public void ReplaceDisplayName(string newValue) {
        var index = MetaComponentsLookup.DisplayName;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.DisplayNameComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDisplayName() {
        RemoveComponent(MetaComponentsLookup.DisplayName);
    }

    /// <summary>
    /// As with the other getters, this throws when the EffectBalanceValues slot is empty, so test
    /// hasEffectBalanceValues first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.EffectBalanceValuesComponent effectBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.EffectBalanceValuesComponent)GetComponent(MetaComponentsLookup.EffectBalanceValues); } }
    public bool hasEffectBalanceValues { get { return HasComponent(MetaComponentsLookup.EffectBalanceValues); } }

    /// <summary>
    /// Pairs a template id with its effect values and attaches them; like every Add here it throws
    /// if the entity already has this component, so it is meant for the first attachment only.
    /// </summary>
    public void AddEffectBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.EffectBalanceValues newValue) {
        var index = MetaComponentsLookup.EffectBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.EffectBalanceValuesComponent>(index);
        component.templateId = newTemplateId;
        component.value = newValue;
        AddComponent(index, component);
    }
}
