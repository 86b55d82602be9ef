/*
 * Reads the custom entity indices that CustomEntityIndices.InitializeCustomEntityIndices
 * registers, with one extension method per index. Each method fetches its index by the shared name
 * constant and casts it to the exact index and key types used at registration. It then queries the
 * index with a key built the same way as that index's key lambda. The initializer must run on the
 * same context before any call, and a change to a key type or formula must be made in both places.
 */
using System;
using System.Collections.Generic;
using Entitas;

public static class CustomContextExtensions {
	/// <summary>
	/// Returns the set of entities whose Building component holds the given class; the Construction
	/// and Ruin lookups below work the same way over their own groups.
	/// </summary>
	public static System.Collections.Generic.HashSet<CoreEntity> GetEntitiesWithBuilding(this CoreContext context, TalmeRa.SurvivalCity.SVShared.BuildingClass buildingClass) {
		return ((Entitas.EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingClass>)context.GetEntityIndex(CustomEntityIndices.CustomBuilding)).GetEntities(buildingClass);
	}
	public static System.Collections.Generic.HashSet<CoreEntity> GetEntitiesWithConstruction(this CoreContext context, TalmeRa.SurvivalCity.SVShared.BuildingClass buildingClass) {
		return ((Entitas.EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingClass>)context.GetEntityIndex(CustomEntityIndices.CustomConstruction)).GetEntities(buildingClass);
	}
	public static System.Collections.Generic.HashSet<CoreEntity> GetEntitiesWithRuin(this CoreContext context, TalmeRa.SurvivalCity.SVShared.BuildingClass buildingClass) {
		return ((Entitas.EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingClass>)context.GetEntityIndex(CustomEntityIndices.CustomRuin)).GetEntities(buildingClass);
	}
	/// <summary>
	/// Puts the target's hash in the upper 32 bits and the type's hash in the lower bits: target
	/// hash 5 and type hash 2 give 5 &lt;&lt; 32 | 2 = 21474836482.
	/// </summary>
	public static System.Collections.Generic.HashSet<CoreEntity> GetEntitiesWithStatModifier(this CoreContext context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target, TalmeRa.SurvivalCity.SVShared.StatModifierType type) {
		return ((Entitas.EntityIndex<CoreEntity, long>)context.GetEntityIndex(CustomEntityIndices.CustomStatModifier)).GetEntities((long)target.GetHashCode() << 32 | type.GetHashCode());
	}
	/// <summary>
	/// Returns the single meta entity for this player and year, or null when none is indexed; the
	/// key is packed like the stat-modifier key.
	/// </summary>
	public static MetaEntity GetEntityWithPastMapOfPlayer(this MetaContext context, TalmeRa.SurvivalCity.SVShared.MetaEntityId playerEntityId, Int32 yearNumber) {
		return ((Entitas.PrimaryEntityIndex<MetaEntity, long>)context.GetEntityIndex(CustomEntityIndices.CustomPastMapOfPlayer)).GetEntity((long)playerEntityId.GetHashCode() << 32 | yearNumber.GetHashCode());
	}
	/// <summary>
	/// Keyed by the weapon's id alone, so this lookup and the three effect lookups below each
	/// return at most one entity per weapon.
	/// </summary>
	public static CoreEntity GetEntityWithSurvivorAccuracyEffectForWeapon(this CoreContext context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
		return ((Entitas.PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex(CustomEntityIndices.CustomSurvivorAccuracyEffect)).GetEntity(target);
	}
	public static CoreEntity GetEntityWithSurvivorCritChanceEffectForWeapon(this CoreContext context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
		return ((Entitas.PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex(CustomEntityIndices.CustomSurvivorCritChanceEffect)).GetEntity(target);
	}
	public static CoreEntity GetEntityWithSurvivorCritDamageBonusEffectForWeapon(this CoreContext context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
		return ((Entitas.PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex(CustomEntityIndices.CustomSurvivorCritDamageBonusEffect)).GetEntity(target);
	}
	public static CoreEntity GetEntityWithSurvivorDamageBonusEffectForWeapon(this CoreContext context, TalmeRa.SurvivalCity.SVShared.CoreEntityId target) {
		return ((Entitas.PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>)context.GetEntityIndex(CustomEntityIndices.CustomSurvivorDamageBonusEffect)).GetEntity(target);
	}
}
