/*
 * Registers the custom entity indices that CustomContextExtensions queries, so entities can be
 * found by building class, stat-modifier target and type, player and year, or weapon id without
 * scanning a group. Each registration pairs a name constant with the group for one component and a
 * lambda that reads the key from that component. The index then tracks entities as they enter and
 * leave that group. InitializeCustomEntityIndices has to run once per Contexts instance before any
 * lookup method is used.
 */
using Entitas;

public static class CustomEntityIndices
{
	/// <summary>
	/// Each name is both the registration key here and the lookup key in CustomContextExtensions,
	/// so renaming one side breaks the lookup.
	/// </summary>
	public const string CustomBuilding = "CustomBuilding";
	public const string CustomConstruction = "CustomConstruction";
	public const string CustomRuin = "CustomRuin";
	public const string CustomStatModifier = "CustomStatModifier";
	public const string CustomPastMapOfPlayer = "CustomPastMapOfPlayer";
	public const string CustomSurvivorAccuracyEffect = "CustomSurvivorAccuracyEffect";
	public const string CustomSurvivorCritChanceEffect = "CustomSurvivorCritChanceEffect";
	public const string CustomSurvivorCritDamageBonusEffect = "CustomSurvivorCritDamageBonusEffect";
	public const string CustomSurvivorDamageBonusEffect = "CustomSurvivorDamageBonusEffect";

		/// <summary>
		/// Adds eight indices to the core context and one to the meta context; the cast of c in
		/// each lambda relies on the group containing only entities with that component.
		/// </summary>
		public static void InitializeCustomEntityIndices(Contexts contexts) {
		// Non-unique index: many buildings can share a class, so lookups return a set;
		// Construction and Ruin below follow the same pattern.
		contexts.core.AddEntityIndex(new Entitas.EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingClass>(
			CustomEntityIndices.CustomBuilding,
			contexts.core.GetGroup(CoreMatcher.Building),
			(e, c) => ((TalmeRa.SurvivalCity.SVShared.Core.BuildingComponent)c).buildingClass
		));
		contexts.core.AddEntityIndex(new Entitas.EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingClass>(
			CustomEntityIndices.CustomConstruction,
			contexts.core.GetGroup(CoreMatcher.Construction),
			(e, c) => ((TalmeRa.SurvivalCity.SVShared.Core.ConstructionComponent)c).buildingClass
		));
		contexts.core.AddEntityIndex(new Entitas.EntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.BuildingClass>(
			CustomEntityIndices.CustomRuin,
			contexts.core.GetGroup(CoreMatcher.Ruin),
			(e, c) => ((TalmeRa.SurvivalCity.SVShared.Core.RuinComponent)c).buildingClass
		));
		// Packs the target hash and the type hash into one long; the extension method builds its
		// lookup key with the same expression, so the two must change together.
		contexts.core.AddEntityIndex(new Entitas.EntityIndex<CoreEntity, long>(
			CustomEntityIndices.CustomStatModifier,
			contexts.core.GetGroup(CoreMatcher.StatModifier),
			(e, c) => { 
			var component = (TalmeRa.SurvivalCity.SVShared.Core.StatModifierComponent)c;
			long key = (long)component.target.GetHashCode() << 32 | component.type.GetHashCode();
			return key;}
		));
		// Primary index: each player and year pair maps to at most one meta entity, and Entitas
		// rejects a second entity with the same key. Example: player hash 7 and year 3 give 7 <<
		// 32 | 3 = 30064771075.
		contexts.meta.AddEntityIndex(new Entitas.PrimaryEntityIndex<MetaEntity, long>(
			CustomEntityIndices.CustomPastMapOfPlayer,
			contexts.meta.GetGroup(MetaMatcher.PastMapOfPlayer),
			(e, c) => { 
			var component = (TalmeRa.SurvivalCity.SVShared.Meta.PastMapOfPlayerComponent)c;
			long key = (long)component.playerEntityId.GetHashCode() << 32 | component.yearNumber.GetHashCode();
			return key;}
		));
		// The four survivor effect indices are keyed by weapon entity id, so at most one effect of
		// each kind can point at a given weapon.
		contexts.core.AddEntityIndex(new Entitas.PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>(
			CustomEntityIndices.CustomSurvivorAccuracyEffect,
			contexts.core.GetGroup(CoreMatcher.SurvivorAccuracyEffect),
			(e, c) => ((TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyEffectComponent)c).weaponEntityId
		));
		contexts.core.AddEntityIndex(new Entitas.PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>(
			CustomEntityIndices.CustomSurvivorCritChanceEffect,
			contexts.core.GetGroup(CoreMatcher.SurvivorCritChanceEffect),
			(e, c) => ((TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceEffectComponent)c).weaponEntityId
		));
		contexts.core.AddEntityIndex(new Entitas.PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>(
			CustomEntityIndices.CustomSurvivorCritDamageBonusEffect,
			contexts.core.GetGroup(CoreMatcher.SurvivorCritDamageBonusEffect),
			(e, c) => ((TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusEffectComponent)c).weaponEntityId
		));
		contexts.core.AddEntityIndex(new Entitas.PrimaryEntityIndex<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>(
			CustomEntityIndices.CustomSurvivorDamageBonusEffect,
			contexts.core.GetGroup(CoreMatcher.SurvivorDamageBonusEffect),
			(e, c) => ((TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent)c).weaponEntityId
		));
	}
}
