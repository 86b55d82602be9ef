/*
 * Typed lookups into named entity indexes of the Core, Meta, Command and Statistics Entitas
 * contexts, each an extension method on IContext of one entity type. Every method fetches an index
 * by its string name, casts it to the concrete index class with the matching key type, and queries
 * it with the caller's key. Primary indexes hold at most one entity per key and give back that
 * entity or null. Plain entity indexes give back a HashSet of all entities that share the key,
 * empty when none match. Each name string and generic argument must agree with how that index was
 * added to its context before any call here runs, or the lookup or the cast fails at run time.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Extension methods on IContext&lt;T&gt;, so overload resolution chooses by the context's entity
/// type; that is how four GetEntityWithId methods, and two each of GetEntitiesWithDependency and
/// GetEntityWithPlayer, share one name.
/// </summary>
public static class ContextsExtensions {

    // CoreAccuracyStat
    public static CoreEntity GetEntityWithAccuracyStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Primary lookup: returns the one Core entity keyed to this target id, or null when no
        // entity carries that key.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreAccuracyStat")).GetEntity(target);
    }

    // CoreActiveSurvivor
    public static CoreEntity GetEntityWithActiveSurvivor(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId playerTemplate) {
        // Keyed by a CoreEntityId named playerTemplate; a primary index keeps at most one entity
        // per key, so the result is a single entity or null.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreActiveSurvivor")).GetEntity(playerTemplate);
    }

    // MetaActiveVillageOfMap
    public static HashSet<MetaEntity> GetEntitiesWithActiveVillageOfMap(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId mapEntityId) {
        // Returns every Meta entity indexed under this map id; a map with no such entities yields
        // an empty set rather than null, so callers can loop without a null check.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaActiveVillageOfMap")).GetEntities(mapEntityId);
    }

    // CoreAdrenalineActiveGainStat
    public static CoreEntity GetEntityWithAdrenalineActiveGainStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // A null result only means no entity has this component keyed to the target; it says
        // nothing about whether the target entity itself exists.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreAdrenalineActiveGainStat")).GetEntity(target);
    }

    // CoreAdrenalinePassiveGainStat
    public static CoreEntity GetEntityWithAdrenalinePassiveGainStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // The index name string must match the one used when the index was added to the Core
        // context; a mismatch only shows up at run time, not at build time.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreAdrenalinePassiveGainStat")).GetEntity(target);
    }

    // CoreAdrenalineRecoveryRateStat
    public static CoreEntity GetEntityWithAdrenalineRecoveryRateStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // The cast assumes a PrimaryEntityIndex keyed by CoreEntityId; if the index registered
        // under this name has another class or key type, the cast throws InvalidCastException.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreAdrenalineRecoveryRateStat")).GetEntity(target);
    }

    // CoreAggroTarget
    public static HashSet<CoreEntity> GetEntitiesWithAggroTarget(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId) {
        // Many entities can share one aggro target, so this plain index returns the whole group;
        // three entities keyed to the same id all come back in one set of three.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreAggroTarget")).GetEntities(entityId);
    }

    // CoreAimTarget
    public static HashSet<CoreEntity> GetEntitiesWithAimTarget(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId) {
        // Like the aggro lookup, returns all Core entities keyed to this entity id; the set may be
        // empty, but a missing key does not give null.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreAimTarget")).GetEntities(entityId);
    }

    // CoreAssignedSurvivor
    public static CoreEntity GetEntityWithAssignedSurvivor(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.SurvivorId survivorId) {
        // Keyed by SurvivorId rather than CoreEntityId, so callers pass the survivor's own id
        // type; at most one Core entity holds a given survivor id here.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.SurvivorId>)context.GetEntityIndex("CoreAssignedSurvivor")).GetEntity(survivorId);
    }

    // CoreBaitTarget
    public static HashSet<CoreEntity> GetEntitiesWithBaitTarget(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId baitEntityId) {
        // Returns all Core entities keyed by the given bait entity id; an id that no entity uses
        // gives an empty set.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreBaitTarget")).GetEntities(baitEntityId);
    }

    // CoreBlueprint
    public static CoreEntity GetEntityWithBlueprint(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.BlueprintType blueprintType) {
        // Keyed by BlueprintType, so each blueprint type maps to at most one Core entity; null
        // means that type has no entity in this index.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BlueprintType>)context.GetEntityIndex("CoreBlueprint")).GetEntity(blueprintType);
    }

    // CoreBuilding
    public static CoreEntity GetEntityWithBuilding(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.BuildingId buildingId) {
        // Looks up by BuildingId, not by the entity's CoreEntityId, so a caller holding only the
        // building id needs no detour through the id index.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingId>)context.GetEntityIndex("CoreBuilding")).GetEntity(buildingId);
    }

    // MetaBuildingBalanceValues
    public static MetaEntity GetEntityWithBuildingBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId buildingTemplateId) {
        // Reads from the Meta context, not Core, with a TemplateId key; returns the single Meta
        // entity for that building template, or null.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaBuildingBalanceValues")).GetEntity(buildingTemplateId);
    }

    // CoreBuildingGroup
    public static HashSet<CoreEntity> GetEntitiesWithBuildingGroup(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.BuildingGroup value) {
        // Groups Core entities by a BuildingGroup value; every entity with that value is in the
        // returned set, and a group with no members gives an empty set.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingGroup>)context.GetEntityIndex("CoreBuildingGroup")).GetEntities(value);
    }

    // MetaBuildingMaxCount
    public static MetaEntity GetEntityWithBuildingMaxCount(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId buildingTemplateId) {
        // Meta primary lookup by building template; it shares its key type with the balance values
        // lookup above, but each name reads its own index.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaBuildingMaxCount")).GetEntity(buildingTemplateId);
    }

    // MetaBuildingPlayerLevelRequirement
    public static MetaEntity GetEntityWithBuildingPlayerLevelRequirement(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId buildingTemplateId) {
        // One Meta entity per building template id at most; callers must handle null for templates
        // that have no entity in this index.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaBuildingPlayerLevelRequirement")).GetEntity(buildingTemplateId);
    }

    // CoreBuildingTemplate
    public static HashSet<CoreEntity> GetEntitiesWithBuildingTemplate(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Unlike the Meta lookups keyed by the same TemplateId, this index is non-unique: three
        // Core entities carrying this template id give a set of three.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("CoreBuildingTemplate")).GetEntities(templateId);
    }

    // CoreBuildResourceEfficiencyStat
    public static CoreEntity GetEntityWithBuildResourceEfficiencyStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Primary index per target, so one entity per target id; a null result means the target
        // has no entity in this index.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreBuildResourceEfficiencyStat")).GetEntity(target);
    }

    // CoreBuildSpeedStat
    public static CoreEntity GetEntityWithBuildSpeedStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Same pattern keyed by the target CoreEntityId; the caller passes the target's id, not
        // the id of the entity that carries the stat.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreBuildSpeedStat")).GetEntity(target);
    }

    // CoreChargedDependency
    public static CoreEntity GetEntityWithChargedDependency(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId) {
        // A primary index: only one entity can be keyed to a given entity id here, unlike the
        // plain dependency index further down, which returns a set.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreChargedDependency")).GetEntity(entityId);
    }

    // CoreChildOf
    public static HashSet<CoreEntity> GetEntitiesWithChildOf(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId parentEntityId) {
        // Returns all children keyed to the parent id; a parent with no children and an unknown id
        // both give an empty set, so the two cases cannot be told apart here.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreChildOf")).GetEntities(parentEntityId);
    }

    // CoreConstruction
    public static CoreEntity GetEntityWithConstruction(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.BuildingId buildingId) {
        // Keyed by the same BuildingId type as the building lookup but read from a different index
        // name, so the two calls can return different entities for one id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingId>)context.GetEntityIndex("CoreConstruction")).GetEntity(buildingId);
    }

    // CoreConsumable
    public static CoreEntity GetEntityWithConsumable(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.ConsumableClass consumableType) {
        // Keyed by ConsumableClass, so each class maps to at most one Core entity in this index.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.ConsumableClass>)context.GetEntityIndex("CoreConsumable")).GetEntity(consumableType);
    }

    // MetaConsumableBalanceValues
    public static MetaEntity GetEntityWithConsumableBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta lookup by template id; the next method reaches balance values by ConsumableClass
        // instead, through a separate index.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaConsumableBalanceValues")).GetEntity(templateId);
    }

    // MetaConsumableBalanceValuesFirst
    public static MetaEntity GetEntityWithConsumableBalanceValuesFirst(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.ConsumableClass consumableClass) {
        // Being a primary index keyed by ConsumableClass, it holds at most one Meta entity per
        // class, whereas the lookup above keys by TemplateId.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.ConsumableClass>)context.GetEntityIndex("MetaConsumableBalanceValuesFirst")).GetEntity(consumableClass);
    }

    // CoreConsumableEquippedInSlot
    public static CoreEntity GetEntityWithConsumableEquippedInSlot(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId value) {
        // The parameter is just named value; it is a CoreEntityId, and at most one Core entity is
        // keyed to it here.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreConsumableEquippedInSlot")).GetEntity(value);
    }

    // CoreConsumableSlot
    public static CoreEntity GetEntityWithConsumableSlot(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId value) {
        // Keyed by ConsumableSlotId, the same key type the Meta slot balance lookup below takes,
        // so one slot id can be used against both contexts.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId>)context.GetEntityIndex("CoreConsumableSlot")).GetEntity(value);
    }

    // MetaConsumableSlotBalanceValues
    public static MetaEntity GetEntityWithConsumableSlotBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId id) {
        // Meta counterpart keyed by ConsumableSlotId; null when no Meta entity has this slot id.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId>)context.GetEntityIndex("MetaConsumableSlotBalanceValues")).GetEntity(id);
    }

    // CoreConsumableSlotGrantedForLevel
    public static HashSet<CoreEntity> GetEntitiesWithConsumableSlotGrantedForLevel(this IContext<CoreEntity> context, int value) {
        // Keyed by a plain int level with exact matching: level 5 returns all entities keyed 5 and
        // none keyed 4 or 6.
        return ((EntityIndex<CoreEntity, int>)context.GetEntityIndex("CoreConsumableSlotGrantedForLevel")).GetEntities(value);
    }

    // CoreConsumableTemplate
    public static CoreEntity GetEntityWithConsumableTemplate(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Unlike the building template index, this Core index is primary, so at most one Core
        // entity exists per consumable template id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("CoreConsumableTemplate")).GetEntity(templateId);
    }

    // CoreCraftingStatEffect
    public static HashSet<CoreEntity> GetEntitiesWithCraftingStatEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Stat effects use a plain index: several effect entities can target one id, and all of
        // them are returned together.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreCraftingStatEffect")).GetEntities(target);
    }

    // CoreCritChanceStat
    public static CoreEntity GetEntityWithCritChanceStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Returns the single crit chance stat entity for the target, or null; the survivor crit
        // chance lookups further down read separate indexes.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreCritChanceStat")).GetEntity(target);
    }

    // CoreCritDamageBonusStat
    public static CoreEntity GetEntityWithCritDamageBonusStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Primary by target id, so the result is one entity or null, never a set.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreCritDamageBonusStat")).GetEntity(target);
    }

    // MetaCurrentMap
    public static MetaEntity GetEntityWithCurrentMap(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId playerEntityId) {
        // Meta index keyed by the player's MetaEntityId; each player id maps to at most one Meta
        // entity here.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaCurrentMap")).GetEntity(playerEntityId);
    }

    // MetaDailyLoginBalanceValues
    public static MetaEntity GetEntityWithDailyLoginBalanceValues(this IContext<MetaEntity> context, int index) {
        // Keyed by a plain int; index 2 returns only the entity stored under 2, and an index with
        // no entity, such as one past the last, returns null.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaDailyLoginBalanceValues")).GetEntity(index);
    }

    // MetaDailyOfferSlotBalanceValues
    public static MetaEntity GetEntityWithDailyOfferSlotBalanceValues(this IContext<MetaEntity> context, int slotIndex) {
        // The slot index is matched exactly as an int key with no range check here, so a negative
        // index returns null unless an entity was keyed with it.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaDailyOfferSlotBalanceValues")).GetEntity(slotIndex);
    }

    // CoreDamage
    public static HashSet<CoreEntity> GetEntitiesWithDamage(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId targetEntityId) {
        // Returns every Core entity keyed to this target id, so two entities keyed to the same
        // target give a set of two.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreDamage")).GetEntities(targetEntityId);
    }

    // CoreDamageBonusStat
    public static CoreEntity GetEntityWithDamageBonusStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // At most one entity per target; null if none is keyed to the target.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreDamageBonusStat")).GetEntity(target);
    }

    // CoreDependency
    public static HashSet<CoreEntity> GetEntitiesWithDependency(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId parentEntityId) {
        // Core overload: overload resolution picks this or the Meta version below from the
        // context's entity type, since both share the name GetEntitiesWithDependency.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreDependency")).GetEntities(parentEntityId);
    }

    // MetaDependency
    public static HashSet<MetaEntity> GetEntitiesWithDependency(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId value) {
        // Meta overload keyed by MetaEntityId; passing a Meta context selects it, and it reads a
        // differently named index from the Core one.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaDependency")).GetEntities(value);
    }

    // CoreDependencyOnWave
    public static HashSet<CoreEntity> GetEntitiesWithDependencyOnWave(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId value) {
        // The key is a CoreEntityId, so callers pass an entity id here, not a WaveId; every
        // matching Core entity is returned.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreDependencyOnWave")).GetEntities(value);
    }

    // MetaEffectBalanceValues
    public static MetaEntity GetEntityWithEffectBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta primary lookup by template id; null when the template has no entity in this index.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaEffectBalanceValues")).GetEntity(templateId);
    }

    // MetaEffectTriggerBalanceValues
    public static MetaEntity GetEntityWithEffectTriggerBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // A separate index from the effect balance values, so the same template id can find a
        // different Meta entity, or none, here.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaEffectTriggerBalanceValues")).GetEntity(templateId);
    }

    // CoreEffectTriggeredBy
    public static CoreEntity GetEntityWithEffectTriggeredBy(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId triggerEntityId) {
        // Primary index: each trigger entity id maps to at most one Core entity, so this call
        // never finds one trigger linked to two entities.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreEffectTriggeredBy")).GetEntity(triggerEntityId);
    }

    // CoreEquippedBy
    public static CoreEntity GetEntityWithEquippedBy(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId) {
        // Returns the one entity keyed to the given entity id, or null; a primary index cannot
        // hold two entities under one id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreEquippedBy")).GetEntity(entityId);
    }

    // CoreEyesightStatEffect
    public static HashSet<CoreEntity> GetEntitiesWithEyesightStatEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Returns all effect entities keyed to the target; an empty set means no such effect is
        // keyed to it.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreEyesightStatEffect")).GetEntities(target);
    }

    // CoreFoodStatEffect
    public static HashSet<CoreEntity> GetEntitiesWithFoodStatEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Plain index, so the set's count is the number of entities keyed to this target, 0 when
        // none are.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreFoodStatEffect")).GetEntities(target);
    }

    // MetaGoldPackageBalanceValues
    public static MetaEntity GetEntityWithGoldPackageBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId GoldPackageTemplateId) {
        // Returns the Meta entity for the package template id, or null if none is indexed under
        // it.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaGoldPackageBalanceValues")).GetEntity(GoldPackageTemplateId);
    }

    // CoreId
    public static CoreEntity GetEntityWithId(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId value) {
        // Resolves a CoreEntityId to its Core entity; many lookups here take such ids as keys, and
        // this is the call that turns one back into an entity, null if no Core entity has it.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreId")).GetEntity(value);
    }

    // MetaId
    public static MetaEntity GetEntityWithId(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId value) {
        // Meta overload of GetEntityWithId; the MetaEntityId parameter and the Meta context pick
        // it over the other three.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaId")).GetEntity(value);
    }

    // CommandId
    public static CommandEntity GetEntityWithId(this IContext<CommandEntity> context, TalmeRa.SurvivalCity.SVShared.CommandEntityId value) {
        // Command overload, chosen through the CommandEntityId key type; a Core or Meta id does
        // not fit this parameter.
        return ((PrimaryEntityIndex<CommandEntity, TalmeRa.SurvivalCity.SVShared.CommandEntityId>)context.GetEntityIndex("CommandId")).GetEntity(value);
    }

    // StatisticsId
    public static StatisticsEntity GetEntityWithId(this IContext<StatisticsEntity> context, TalmeRa.SurvivalCity.SVShared.StatisticsEntityId value) {
        // Statistics overload; returns null when no Statistics entity has the id.
        return ((PrimaryEntityIndex<StatisticsEntity, TalmeRa.SurvivalCity.SVShared.StatisticsEntityId>)context.GetEntityIndex("StatisticsId")).GetEntity(value);
    }

    // MetaInAppPurchaseProduct
    public static MetaEntity GetEntityWithInAppPurchaseProduct(this IContext<MetaEntity> context, System.String id) {
        // Keyed by a System.String id rather than a TemplateId, so callers holding a template id
        // use the shop data lookup below instead.
        return ((PrimaryEntityIndex<MetaEntity, System.String>)context.GetEntityIndex("MetaInAppPurchaseProduct")).GetEntity(id);
    }

    // MetaInAppPurchaseProductShopData
    public static MetaEntity GetEntityWithInAppPurchaseProductShopData(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // TemplateId-keyed lookup on an index separate from the string-keyed one above, so the two
        // can return different entities.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaInAppPurchaseProductShopData")).GetEntity(templateId);
    }

    // CoreIntelligenceStatEffect
    public static HashSet<CoreEntity> GetEntitiesWithIntelligenceStatEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // All effect entities keyed to the target come back together; HashSet order is not
        // defined, so callers must not rely on it.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreIntelligenceStatEffect")).GetEntities(target);
    }

    // CoreJumpAttackDependency
    public static HashSet<CoreEntity> GetEntitiesWithJumpAttackDependency(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId) {
        // Unlike the charged and run speed dependencies, this index is not primary, so many
        // entities can be keyed to one entity id and all are returned.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreJumpAttackDependency")).GetEntities(entityId);
    }

    // CoreJumpAttackTarget
    public static HashSet<CoreEntity> GetEntitiesWithJumpAttackTarget(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId value) {
        // Returns every Core entity keyed to the given entity id, or an empty set when none are.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreJumpAttackTarget")).GetEntities(value);
    }

    // CoreKnownUnitToPlayer
    public static CoreEntity GetEntityWithKnownUnitToPlayer(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId value) {
        // Primary by template id: one Core entity per template at most, so null means that
        // template has no entity in this index.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("CoreKnownUnitToPlayer")).GetEntity(value);
    }

    // CoreLastClaimedOfferForSlot
    public static CoreEntity GetEntityWithLastClaimedOfferForSlot(this IContext<CoreEntity> context, int slotIndex) {
        // Core lookup keyed by an int slot index, like the Meta daily offer slot lookup; slot 0
        // returns the entity stored for slot 0, or null.
        return ((PrimaryEntityIndex<CoreEntity, int>)context.GetEntityIndex("CoreLastClaimedOfferForSlot")).GetEntity(slotIndex);
    }

    // MetaLeaderboard
    public static MetaEntity GetEntityWithLeaderboard(this IContext<MetaEntity> context, System.String id) {
        // Keyed by a string id; returns null when no entity in this index uses it.
        return ((PrimaryEntityIndex<MetaEntity, System.String>)context.GetEntityIndex("MetaLeaderboard")).GetEntity(id);
    }

    // MetaLeaderboardEntry
    public static HashSet<MetaEntity> GetEntitiesWithLeaderboardEntry(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId leaderboardEntityId) {
        // The key is a MetaEntityId, not the string id used by the lookup above; all entities
        // keyed to it are returned.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaLeaderboardEntry")).GetEntities(leaderboardEntityId);
    }

    // MetaLocalNotificationBalanceValues
    public static MetaEntity GetEntityWithLocalNotificationBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId id) {
        // Meta primary lookup keyed by TemplateId; null when the id is missing.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaLocalNotificationBalanceValues")).GetEntity(id);
    }

    // MetaMapCountdown
    public static MetaEntity GetEntityWithMapCountdown(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId mapEntityId) {
        // One Meta entity per map id at most; the owner lookup below groups by player and returns
        // a set instead.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaMapCountdown")).GetEntity(mapEntityId);
    }

    // MetaMapCountdownOwner
    public static HashSet<MetaEntity> GetEntitiesWithMapCountdownOwner(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId playerEntityId) {
        // Keyed by player id and non-unique, so a player with several such entities gets all of
        // them.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaMapCountdownOwner")).GetEntities(playerEntityId);
    }

    // MetaMapId
    public static MetaEntity GetEntityWithMapId(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MapId mapId) {
        // Keyed by the MapId type rather than MetaEntityId; the map lookups that take mapEntityId
        // expect the entity id instead.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MapId>)context.GetEntityIndex("MetaMapId")).GetEntity(mapId);
    }

    // MetaMapWinner
    public static HashSet<MetaEntity> GetEntitiesWithMapWinner(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId playerEntityId) {
        // Returns every Meta entity keyed to this player id; the winner-of-map lookup at the end
        // goes the other way, from a map id to one entity.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaMapWinner")).GetEntities(playerEntityId);
    }

    // MetaMembership
    public static MetaEntity GetEntityWithMembership(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Primary by TemplateId in the Meta context; null when no entity has the template.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaMembership")).GetEntity(templateId);
    }

    // MetaMercenaryBalanceValues
    public static MetaEntity GetEntityWithMercenaryBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId mercenaryTemplateId) {
        // Returns the Meta entity keyed to the mercenary template id, or null.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaMercenaryBalanceValues")).GetEntity(mercenaryTemplateId);
    }

    // MetaMilestoneBalanceValues
    public static MetaEntity GetEntityWithMilestoneBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId milestoneTemplateId) {
        // Keyed by TemplateId; the player milestone lookup further down keys by an int day
        // instead, through another index.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaMilestoneBalanceValues")).GetEntity(milestoneTemplateId);
    }

    // CoreMission
    public static CoreEntity GetEntityWithMission(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.MissionId missionId) {
        // Core lookup by MissionId; the on-mission lookup below takes the same key type but
        // returns a set.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.MissionId>)context.GetEntityIndex("CoreMission")).GetEntity(missionId);
    }

    // MetaMissionBalanceValues
    public static MetaEntity GetEntityWithMissionBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId missionTemplateId) {
        // Meta lookup keyed by mission template id, one entity or null.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaMissionBalanceValues")).GetEntity(missionTemplateId);
    }

    // MetaMissionBonusLootValues
    public static HashSet<MetaEntity> GetEntitiesWithMissionBonusLootValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId missionTemplateId) {
        // Non-unique: one mission template can have many entities here, all returned in one set,
        // empty if there are none.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaMissionBonusLootValues")).GetEntities(missionTemplateId);
    }

    // MetaMissionDifficultyBalanceValues
    public static MetaEntity GetEntityWithMissionDifficultyBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId difficulty) {
        // The difficulty parameter is a TemplateId, so it must be a template id, not a plain
        // number.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaMissionDifficultyBalanceValues")).GetEntity(difficulty);
    }

    // CoreMissionSuccessBonusStat
    public static CoreEntity GetEntityWithMissionSuccessBonusStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Primary by target id; returns at most one entity.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreMissionSuccessBonusStat")).GetEntity(target);
    }

    // CoreMoraleStatEffect
    public static HashSet<CoreEntity> GetEntitiesWithMoraleStatEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Returns all entities keyed to the target, or an empty set.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreMoraleStatEffect")).GetEntities(target);
    }

    // MetaMostCurrentMapOfPlayer
    public static MetaEntity GetEntityWithMostCurrentMapOfPlayer(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId playerEntityId) {
        // Primary by player id, so each player has at most one entity here; the past map lookup
        // below returns a set for the same key type.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaMostCurrentMapOfPlayer")).GetEntity(playerEntityId);
    }

    // CoreMoveSpeedStat
    public static CoreEntity GetEntityWithMoveSpeedStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Returns the single stat entity for the target or null; it reads a separate index from
        // the walk speed stats near the end.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreMoveSpeedStat")).GetEntity(target);
    }

    // MetaNightBalanceValues
    public static MetaEntity GetEntityWithNightBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.NightId id) {
        // Keyed by NightId, the same key type the Statistics night result and wave-of-night
        // lookups take.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.NightId>)context.GetEntityIndex("MetaNightBalanceValues")).GetEntity(id);
    }

    // StatisticsNightExperience
    public static StatisticsEntity GetEntityWithNightExperience(this IContext<StatisticsEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId targetId) {
        // Reads the Statistics context but takes a CoreEntityId, so a Core entity's id keys its
        // Statistics entity here, at most one per id.
        return ((PrimaryEntityIndex<StatisticsEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("StatisticsNightExperience")).GetEntity(targetId);
    }

    // StatisticsNightResult
    public static StatisticsEntity GetEntityWithNightResult(this IContext<StatisticsEntity> context, TalmeRa.SurvivalCity.SVShared.NightId nightId) {
        // One Statistics entity per NightId; null when that night has no entity in this index.
        return ((PrimaryEntityIndex<StatisticsEntity, TalmeRa.SurvivalCity.SVShared.NightId>)context.GetEntityIndex("StatisticsNightResult")).GetEntity(nightId);
    }

    // CoreOnMission
    public static HashSet<CoreEntity> GetEntitiesWithOnMission(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.MissionId missionId) {
        // Returns every Core entity keyed to the mission id; four entities on one mission give a
        // set of four.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.MissionId>)context.GetEntityIndex("CoreOnMission")).GetEntities(missionId);
    }

    // MetaOwnedBlueprintRequirement
    public static HashSet<MetaEntity> GetEntitiesWithOwnedBlueprintRequirement(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.BlueprintType blueprintType) {
        // Groups Meta entities by BlueprintType; all entities with that type are returned.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.BlueprintType>)context.GetEntityIndex("MetaOwnedBlueprintRequirement")).GetEntities(blueprintType);
    }

    // MetaOwnedBuildingCountRequirement
    public static HashSet<MetaEntity> GetEntitiesWithOwnedBuildingCountRequirement(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.BuildingClass buildingClass) {
        // Keyed by BuildingClass rather than by template, so it returns every Meta entity indexed
        // under that class.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.BuildingClass>)context.GetEntityIndex("MetaOwnedBuildingCountRequirement")).GetEntities(buildingClass);
    }

    // CorePartOfBuilding
    public static HashSet<CoreEntity> GetEntitiesWithPartOfBuilding(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.BuildingId buildingId) {
        // Returns all Core entities keyed to this BuildingId; a building id with no parts yields
        // an empty set.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingId>)context.GetEntityIndex("CorePartOfBuilding")).GetEntities(buildingId);
    }

    // MetaPartOfMap
    public static HashSet<MetaEntity> GetEntitiesWithPartOfMap(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId mapEntityId) {
        // Returns every Meta entity whose key is this map entity id, or an empty set.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaPartOfMap")).GetEntities(mapEntityId);
    }

    // CorePartOfProjectile
    public static HashSet<CoreEntity> GetEntitiesWithPartOfProjectile(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId projectileId) {
        // All Core entities keyed to the projectile id come back together in one set.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CorePartOfProjectile")).GetEntities(projectileId);
    }

    // CorePartOfProjectileHit
    public static HashSet<CoreEntity> GetEntitiesWithPartOfProjectileHit(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId projectileHitId) {
        // Keyed by the hit entity's id and read from an index separate from the projectile one
        // above.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CorePartOfProjectileHit")).GetEntities(projectileHitId);
    }

    // MetaPartOfRequirement
    public static HashSet<MetaEntity> GetEntitiesWithPartOfRequirement(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.RequirementId value) {
        // Returns every Meta entity keyed to the RequirementId; the RequirementId lookup below
        // resolves the same id to a single entity.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.RequirementId>)context.GetEntityIndex("MetaPartOfRequirement")).GetEntities(value);
    }

    // MetaPastMapOfPlayer
    public static HashSet<MetaEntity> GetEntitiesWithPastMapOfPlayer(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId playerEntityId) {
        // Non-unique by player id, unlike the most-current map lookup, so a player with two
        // entities keyed here gets a set of two.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaPastMapOfPlayer")).GetEntities(playerEntityId);
    }

    // CorePathfindingTarget
    public static HashSet<CoreEntity> GetEntitiesWithPathfindingTarget(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Returns every Core entity keyed to this target, so one target can be shared by many
        // entities.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CorePathfindingTarget")).GetEntities(target);
    }

    // CorePendingPlayerLevelReward
    public static HashSet<CoreEntity> GetEntitiesWithPendingPlayerLevelReward(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.PlayerId playerId) {
        // Keyed by PlayerId, not a CoreEntityId, and non-unique: each entity keyed to the player
        // is returned.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.PlayerId>)context.GetEntityIndex("CorePendingPlayerLevelReward")).GetEntities(playerId);
    }

    // CorePendingPlayerMilestoneReward
    public static HashSet<CoreEntity> GetEntitiesWithPendingPlayerMilestoneReward(this IContext<CoreEntity> context, int dayNumber) {
        // Exact match on the int day number: day 7 returns entities keyed 7 only, not those of
        // earlier days.
        return ((EntityIndex<CoreEntity, int>)context.GetEntityIndex("CorePendingPlayerMilestoneReward")).GetEntities(dayNumber);
    }

    // MetaPerishedVillageOfMap
    public static HashSet<MetaEntity> GetEntitiesWithPerishedVillageOfMap(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId mapEntityId) {
        // Takes the same key type as the active village lookup but reads another index, so the two
        // sets for one map are kept apart.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaPerishedVillageOfMap")).GetEntities(mapEntityId);
    }

    // CorePlayer
    public static CoreEntity GetEntityWithPlayer(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.PlayerId playerId) {
        // Core overload keyed by PlayerId; the Meta overload below takes the same key type, so the
        // context passed decides which index is read.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.PlayerId>)context.GetEntityIndex("CorePlayer")).GetEntity(playerId);
    }

    // MetaPlayer
    public static MetaEntity GetEntityWithPlayer(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.PlayerId id) {
        // Meta overload; null when no Meta entity has the player id.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.PlayerId>)context.GetEntityIndex("MetaPlayer")).GetEntity(id);
    }

    // MetaPlayerLevelBalanceValues
    public static MetaEntity GetEntityWithPlayerLevelBalanceValues(this IContext<MetaEntity> context, int playerLevelId) {
        // Keyed by an int level id; level 10 finds only the entity stored under 10, and a level
        // with no entity returns null.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaPlayerLevelBalanceValues")).GetEntity(playerLevelId);
    }

    // MetaPlayerMilestoneBalanceValue
    public static MetaEntity GetEntityWithPlayerMilestoneBalanceValue(this IContext<MetaEntity> context, int day) {
        // Primary by int day, so at most one Meta entity per day.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaPlayerMilestoneBalanceValue")).GetEntity(day);
    }

    // CorePriorityIndex
    public static CoreEntity GetEntityWithPriorityIndex(this IContext<CoreEntity> context, int value) {
        // Each int priority value maps to at most one Core entity; two entities cannot share a
        // value in this index.
        return ((PrimaryEntityIndex<CoreEntity, int>)context.GetEntityIndex("CorePriorityIndex")).GetEntity(value);
    }

    // MetaProjectileBalanceValues
    public static MetaEntity GetEntityWithProjectileBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta lookup by projectile template id, one entity or null.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaProjectileBalanceValues")).GetEntity(templateId);
    }

    // MetaRequirementForBuildingMaxCount
    public static HashSet<MetaEntity> GetEntitiesWithRequirementForBuildingMaxCount(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId buildingTemplateId) {
        // Non-unique by building template, unlike the building max count lookup, so it returns all
        // entities keyed to the template.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaRequirementForBuildingMaxCount")).GetEntities(buildingTemplateId);
    }

    // MetaRequirementForBuildingPlayerLevel
    public static MetaEntity GetEntityWithRequirementForBuildingPlayerLevel(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId metaEntityId) {
        // Primary and keyed by a MetaEntityId rather than a template id, unlike the building
        // player level lookup, which takes a template.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaRequirementForBuildingPlayerLevel")).GetEntity(metaEntityId);
    }

    // MetaRequirementId
    public static MetaEntity GetEntityWithRequirementId(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.RequirementId value) {
        // Resolves one RequirementId to a single Meta entity, or null.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.RequirementId>)context.GetEntityIndex("MetaRequirementId")).GetEntity(value);
    }

    // MetaRewardBagBalanceValues
    public static MetaEntity GetEntityWithRewardBagBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta primary lookup by template id; null when the template is not indexed.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaRewardBagBalanceValues")).GetEntity(templateId);
    }

    // MetaRewardLootBalanceValues
    public static MetaEntity GetEntityWithRewardLootBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // A separate index from the reward bag one, so the same template id may find an entity
        // here and none there.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaRewardLootBalanceValues")).GetEntity(templateId);
    }

    // CommandRotateBuildingCommand
    public static HashSet<CommandEntity> GetEntitiesWithRotateBuildingCommand(this IContext<CommandEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId buildingEntityId) {
        // Reads the Command context but keys by a Core entity id; every command entity keyed to
        // that building id is returned, so two keyed to one building give a set of two.
        return ((EntityIndex<CommandEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CommandRotateBuildingCommand")).GetEntities(buildingEntityId);
    }

    // CoreRuin
    public static CoreEntity GetEntityWithRuin(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.BuildingId buildingId) {
        // The third BuildingId-keyed primary index, with the building and construction ones; each
        // can hold its own entity for the same id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingId>)context.GetEntityIndex("CoreRuin")).GetEntity(buildingId);
    }

    // CoreRunSpeedDependency
    public static CoreEntity GetEntityWithRunSpeedDependency(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId) {
        // Primary like the charged dependency: at most one entity per entity id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreRunSpeedDependency")).GetEntity(entityId);
    }

    // MetaSeasonBalanceValues
    public static MetaEntity GetEntityWithSeasonBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta lookup by template id; null when the id is not indexed.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaSeasonBalanceValues")).GetEntity(templateId);
    }

    // CoreSelectedLayer
    public static HashSet<CoreEntity> GetEntitiesWithSelectedLayer(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.SelectedLayerType value) {
        // Groups Core entities by SelectedLayerType value; all entities with the given value are
        // returned.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.SelectedLayerType>)context.GetEntityIndex("CoreSelectedLayer")).GetEntities(value);
    }

    // MetaShopLootCrateBalanceValue
    public static MetaEntity GetEntityWithShopLootCrateBalanceValue(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Keyed by template id; the next lookup reaches its entities by an int level instead.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaShopLootCrateBalanceValue")).GetEntity(templateId);
    }

    // MetaShopLootCratesLevelBalanceValue
    public static MetaEntity GetEntityWithShopLootCratesLevelBalanceValue(this IContext<MetaEntity> context, int level) {
        // Exact int match on level: a level with no entity returns null rather than the nearest
        // lower level.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaShopLootCratesLevelBalanceValue")).GetEntity(level);
    }

    // MetaSpawnAreaBalanceValues
    public static MetaEntity GetEntityWithSpawnAreaBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.SpawnAreaId spawnAreaId) {
        // Keyed by SpawnAreaId; at most one Meta entity per area.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.SpawnAreaId>)context.GetEntityIndex("MetaSpawnAreaBalanceValues")).GetEntity(spawnAreaId);
    }

    // StatisticsSpawnedUnitTemplate
    public static StatisticsEntity GetEntityWithSpawnedUnitTemplate(this IContext<StatisticsEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId value) {
        // Statistics lookup keyed by TemplateId; each template has at most one Statistics entity
        // here.
        return ((PrimaryEntityIndex<StatisticsEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("StatisticsSpawnedUnitTemplate")).GetEntity(value);
    }

    // CoreSpawnNodeIndex
    public static CoreEntity GetEntityWithSpawnNodeIndex(this IContext<CoreEntity> context, int value) {
        // Primary by int node index: 0 and 1 are different keys, each with at most one Core
        // entity.
        return ((PrimaryEntityIndex<CoreEntity, int>)context.GetEntityIndex("CoreSpawnNodeIndex")).GetEntity(value);
    }

    // CoreSpeedStatEffect
    public static HashSet<CoreEntity> GetEntitiesWithSpeedStatEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Returns every entity keyed to the target; it differs from the move and walk speed stat
        // lookups, which are primary.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSpeedStatEffect")).GetEntities(target);
    }

    // CoreStationedInSurvivorSpot
    public static CoreEntity GetEntityWithStationedInSurvivorSpot(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId spotId) {
        // The spot key is a CoreEntityId, unlike the survivor spot lookup below, which takes a
        // SurvivorSpotId; at most one entity per spot entity id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreStationedInSurvivorSpot")).GetEntity(spotId);
    }

    // CoreStatModifierOfEffect
    public static HashSet<CoreEntity> GetEntitiesWithStatModifierOfEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId effectEntityId) {
        // Returns all Core entities keyed to the effect entity id, so every entity tied to one
        // effect can be gathered in one call.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreStatModifierOfEffect")).GetEntities(effectEntityId);
    }

    // CoreStatusEffect
    public static CoreEntity GetEntityWithStatusEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Primary by target id, so at most one entity per target, unlike the visualisation lookup
        // below, which returns a set.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreStatusEffect")).GetEntity(target);
    }

    // CoreStatusEffectVisualisation
    public static HashSet<CoreEntity> GetEntitiesWithStatusEffectVisualisation(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId targetEntityId) {
        // Non-unique by target id; every entity keyed to the target is returned.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreStatusEffectVisualisation")).GetEntities(targetEntityId);
    }

    // CoreSurvivor
    public static CoreEntity GetEntityWithSurvivor(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.SurvivorId survivorId) {
        // Same SurvivorId key type as the assigned survivor lookup but a separate index, so the
        // two results can differ.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.SurvivorId>)context.GetEntityIndex("CoreSurvivor")).GetEntity(survivorId);
    }

    // CoreSurvivorAccuracyEffect
    public static CoreEntity GetEntityWithSurvivorAccuracyEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Primary by target; one entity or null.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorAccuracyEffect")).GetEntity(target);
    }

    // CoreSurvivorAccuracyStat
    public static CoreEntity GetEntityWithSurvivorAccuracyStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Separate from the effect lookup above and from the general accuracy stat; each index is
        // read by its own name.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorAccuracyStat")).GetEntity(target);
    }

    // CommandSurvivorAISpotActionCommand
    public static CommandEntity GetEntityWithSurvivorAISpotActionCommand(this IContext<CommandEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId) {
        // Command context lookup keyed by a CoreEntityId; at most one command entity per entity
        // id.
        return ((PrimaryEntityIndex<CommandEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CommandSurvivorAISpotActionCommand")).GetEntity(entityId);
    }

    // MetaSurvivorAvailableConfig
    public static MetaEntity GetEntityWithSurvivorAvailableConfig(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta lookup by survivor template id; null when the template is not indexed.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaSurvivorAvailableConfig")).GetEntity(templateId);
    }

    // MetaSurvivorBalanceValues
    public static MetaEntity GetEntityWithSurvivorBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId survivorTemplateId) {
        // One Meta entity per survivor template id, or null.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaSurvivorBalanceValues")).GetEntity(survivorTemplateId);
    }

    // CoreSurvivorCritChanceEffect
    public static CoreEntity GetEntityWithSurvivorCritChanceEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // The effect and stat lookups come in pairs with separate indexes; this one reads the
        // effect index.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorCritChanceEffect")).GetEntity(target);
    }

    // CoreSurvivorCritChanceStat
    public static CoreEntity GetEntityWithSurvivorCritChanceStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // The stat half of the pair, keyed by the same kind of target id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorCritChanceStat")).GetEntity(target);
    }

    // CoreSurvivorCritDamageBonusEffect
    public static CoreEntity GetEntityWithSurvivorCritDamageBonusEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Primary by target id; a null result means no entity in this index is keyed to the
        // target.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorCritDamageBonusEffect")).GetEntity(target);
    }

    // CoreSurvivorCritDamageBonusStat
    public static CoreEntity GetEntityWithSurvivorCritDamageBonusStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Returns the stat entity for the target or null.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorCritDamageBonusStat")).GetEntity(target);
    }

    // CoreSurvivorDamageBonusEffect
    public static CoreEntity GetEntityWithSurvivorDamageBonusEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Effect lookup keyed by the target's CoreEntityId.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorDamageBonusEffect")).GetEntity(target);
    }

    // CoreSurvivorDamageBonusStat
    public static CoreEntity GetEntityWithSurvivorDamageBonusStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Matching stat lookup; it and the effect lookup above can each be null independently.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorDamageBonusStat")).GetEntity(target);
    }

    // CoreSurvivorIsConstructing
    public static CoreEntity GetEntityWithSurvivorIsConstructing(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId buildingEntityId) {
        // Keyed by the building's entity id, so at most one Core entity is found per building
        // here.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorIsConstructing")).GetEntity(buildingEntityId);
    }

    // CoreSurvivorIsGathering
    public static CoreEntity GetEntityWithSurvivorIsGathering(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId buildingEntityId) {
        // Same key type and uniqueness as the constructing lookup, read from its own index.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorIsGathering")).GetEntity(buildingEntityId);
    }

    // CoreSurvivorIsUpgrading
    public static CoreEntity GetEntityWithSurvivorIsUpgrading(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId buildingEntityId) {
        // A third building-keyed primary index; at most one entity per building.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorIsUpgrading")).GetEntity(buildingEntityId);
    }

    // MetaSurvivorLevelBalanceValues
    public static MetaEntity GetEntityWithSurvivorLevelBalanceValues(this IContext<MetaEntity> context, int survivorLevelId) {
        // Keyed by an int level id; level 3 finds only the entity under 3, otherwise null.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaSurvivorLevelBalanceValues")).GetEntity(survivorLevelId);
    }

    // MetaSurvivorSkillBalanceValues
    public static MetaEntity GetEntityWithSurvivorSkillBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta lookup by skill template id; one entity or null.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaSurvivorSkillBalanceValues")).GetEntity(templateId);
    }

    // CoreSurvivorSpot
    public static CoreEntity GetEntityWithSurvivorSpot(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId spotId) {
        // Keyed by SurvivorSpotId; at most one Core entity per spot id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId>)context.GetEntityIndex("CoreSurvivorSpot")).GetEntity(spotId);
    }

    // CoreSurvivorSpotState
    public static HashSet<CoreEntity> GetEntitiesWithSurvivorSpotState(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.SurvivorSpotStates value) {
        // Groups Core entities by SurvivorSpotStates value; all entities indexed with that value
        // are returned.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.SurvivorSpotStates>)context.GetEntityIndex("CoreSurvivorSpotState")).GetEntities(value);
    }

    // CoreSurvivorState
    public static HashSet<CoreEntity> GetEntitiesWithSurvivorState(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.SurvivorStates value) {
        // Returns every Core entity indexed with the given SurvivorStates value, or an empty set
        // if none.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.SurvivorStates>)context.GetEntityIndex("CoreSurvivorState")).GetEntities(value);
    }

    // MetaSurvivorStatsBalanceValues
    public static HashSet<MetaEntity> GetEntitiesWithSurvivorStatsBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.SurvivorStatType survivorStatType) {
        // Non-unique by SurvivorStatType, so several Meta entities for one stat type all come
        // back.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.SurvivorStatType>)context.GetEntityIndex("MetaSurvivorStatsBalanceValues")).GetEntities(survivorStatType);
    }

    // CoreSurvivorTemplate
    public static CoreEntity GetEntityWithSurvivorTemplate(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Primary in the Core context: at most one Core entity per survivor template id.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("CoreSurvivorTemplate")).GetEntity(templateId);
    }

    // CoreSurvivorWalkSpeedStat
    public static CoreEntity GetEntityWithSurvivorWalkSpeedStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Looks up by target id; one entity or null.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreSurvivorWalkSpeedStat")).GetEntity(target);
    }

    // CoreSurvivorWeapon
    public static CoreEntity GetEntityWithSurvivorWeapon(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.WeaponId weaponId) {
        // Keyed by WeaponId; the prototype lookup below takes the same key type against another
        // index.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.WeaponId>)context.GetEntityIndex("CoreSurvivorWeapon")).GetEntity(weaponId);
    }

    // CoreSurvivorWeaponPrototype
    public static CoreEntity GetEntityWithSurvivorWeaponPrototype(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.WeaponId weaponId) {
        // At most one Core entity per WeaponId in this index, or null.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.WeaponId>)context.GetEntityIndex("CoreSurvivorWeaponPrototype")).GetEntity(weaponId);
    }

    // CoreTarget
    public static HashSet<CoreEntity> GetEntitiesWithTarget(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId) {
        // Returns all Core entities keyed to the entity id; one entity may be the target of many.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreTarget")).GetEntities(entityId);
    }

    // CoreTotalCooldownStat
    public static CoreEntity GetEntityWithTotalCooldownStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Primary by target id; returns a single entity or null.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreTotalCooldownStat")).GetEntity(target);
    }

    // MetaUnitBalanceValues
    public static MetaEntity GetEntityWithUnitBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta lookup by unit template id; the Core unit template lookup below returns a set
        // instead.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaUnitBalanceValues")).GetEntity(templateId);
    }

    // MetaUnitGroupBalanceValues
    public static MetaEntity GetEntityWithUnitGroupBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.UnitGroupId id) {
        // Keyed by UnitGroupId; at most one Meta entity.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.UnitGroupId>)context.GetEntityIndex("MetaUnitGroupBalanceValues")).GetEntity(id);
    }

    // MetaUnitGroupSpawnBalanceValues
    public static HashSet<MetaEntity> GetEntitiesWithUnitGroupSpawnBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.WaveId waveId) {
        // Non-unique by WaveId; every Meta entity keyed to the wave is returned, empty if none
        // are.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.WaveId>)context.GetEntityIndex("MetaUnitGroupSpawnBalanceValues")).GetEntities(waveId);
    }

    // MetaUnitModificatorBalanceValues
    public static MetaEntity GetEntityWithUnitModificatorBalanceValues(this IContext<MetaEntity> context, int night) {
        // Exact int match on night number: night 4 gives the entity under 4 only, never one stored
        // for a lower night.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaUnitModificatorBalanceValues")).GetEntity(night);
    }

    // MetaUnitSpawnDistanceOffsetByNight
    public static MetaEntity GetEntityWithUnitSpawnDistanceOffsetByNight(this IContext<MetaEntity> context, int night) {
        // Same int night key as the lookup above but its own index, so one night can have an
        // entity here and none there.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaUnitSpawnDistanceOffsetByNight")).GetEntity(night);
    }

    // CoreUnitTemplate
    public static HashSet<CoreEntity> GetEntitiesWithUnitTemplate(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId value) {
        // Core index keyed by TemplateId and non-unique: every Core entity with this template id
        // is returned.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("CoreUnitTemplate")).GetEntities(value);
    }

    // MetaVillageId
    public static MetaEntity GetEntityWithVillageId(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.VillageId villageId) {
        // Keyed by VillageId; at most one Meta entity per village id.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.VillageId>)context.GetEntityIndex("MetaVillageId")).GetEntity(villageId);
    }

    // MetaVillageOfMap
    public static HashSet<MetaEntity> GetEntitiesWithVillageOfMap(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId mapEntityId) {
        // Returns all Meta entities keyed to the map entity id; the active and perished village
        // lookups read their own indexes with the same key type.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaVillageOfMap")).GetEntities(mapEntityId);
    }

    // MetaVillageOwnedByPlayer
    public static HashSet<MetaEntity> GetEntitiesWithVillageOwnedByPlayer(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId playerEntityId) {
        // Non-unique by player entity id, so every entity keyed to the player comes back.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaVillageOwnedByPlayer")).GetEntities(playerEntityId);
    }

    // CoreWalkSpeedStat
    public static CoreEntity GetEntityWithWalkSpeedStat(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Reads an index separate from the survivor walk speed one.
        return ((PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreWalkSpeedStat")).GetEntity(target);
    }

    // MetaWaveBalanceValues
    public static MetaEntity GetEntityWithWaveBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.WaveId id) {
        // Primary by WaveId, while the unit group spawn lookup keyed by WaveId returns a set.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.WaveId>)context.GetEntityIndex("MetaWaveBalanceValues")).GetEntity(id);
    }

    // MetaWaveDataBalanceValues
    public static MetaEntity GetEntityWithWaveDataBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Keyed by TemplateId, not WaveId, so callers pass a template id here.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaWaveDataBalanceValues")).GetEntity(templateId);
    }

    // MetaWaveOfNight
    public static HashSet<MetaEntity> GetEntitiesWithWaveOfNight(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.NightId nightId) {
        // Returns every Meta entity keyed to the night; three entities keyed to one night give a
        // set of three.
        return ((EntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.NightId>)context.GetEntityIndex("MetaWaveOfNight")).GetEntities(nightId);
    }

    // MetaWeaponBalanceValues
    public static MetaEntity GetEntityWithWeaponBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta lookup by weapon template id, one entity or null.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaWeaponBalanceValues")).GetEntity(templateId);
    }
    // MetaWeaponDismantleRewardsBalanceValue
    public static MetaEntity GetEntityWithWeaponDismantleRewardsBalanceValue(this IContext<MetaEntity> context, int level) {
        // Exact int level key; a level with no entity returns null.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaWeaponDismantleRewardsBalanceValue")).GetEntity(level);
    }

    // CoreWeaponsStatEffect
    public static HashSet<CoreEntity> GetEntitiesWithWeaponsStatEffect(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
        // Returns all effect entities keyed to the target, or an empty set.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex("CoreWeaponsStatEffect")).GetEntities(target);
    }

    // CoreWeaponTemplate
    public static HashSet<CoreEntity> GetEntitiesWithWeaponTemplate(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId value) {
        // Non-unique by template id: every Core entity with the template is returned.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("CoreWeaponTemplate")).GetEntities(value);
    }

    // CoreWeaponType
    public static HashSet<CoreEntity> GetEntitiesWithWeaponType(this IContext<CoreEntity> context, TalmeRa.SurvivalCity.SVShared.WeaponType value) {
        // Groups Core entities by WeaponType value; empty set when no entity has that type.
        return ((EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.WeaponType>)context.GetEntityIndex("CoreWeaponType")).GetEntities(value);
    }

    // MetaWeaponUpgradeCostsBalanceValue
    public static MetaEntity GetEntityWithWeaponUpgradeCostsBalanceValue(this IContext<MetaEntity> context, int level) {
        // Takes the same int level key type as the dismantle lookup, read from its own index.
        return ((PrimaryEntityIndex<MetaEntity, int>)context.GetEntityIndex("MetaWeaponUpgradeCostsBalanceValue")).GetEntity(level);
    }

    // MetaWeatherBalanceValues
    public static MetaEntity GetEntityWithWeatherBalanceValues(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.TemplateId templateId) {
        // Meta lookup by weather template id; null when not indexed.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.TemplateId>)context.GetEntityIndex("MetaWeatherBalanceValues")).GetEntity(templateId);
    }

    // MetaWinnerOfMap
    public static MetaEntity GetEntityWithWinnerOfMap(this IContext<MetaEntity> context, TalmeRa.SurvivalCity.SVShared.MetaEntityId mapEntityId) {
        // Primary by map entity id, so a map has at most one entity here; the map winner lookup
        // earlier goes from a player to a set.
        return ((PrimaryEntityIndex<MetaEntity, TalmeRa.SurvivalCity.SVShared.MetaEntityId>)context.GetEntityIndex("MetaWinnerOfMap")).GetEntity(mapEntityId);
    }
}
