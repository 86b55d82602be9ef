/*
 * Gives CoreEntity typed accessors for a run of Entitas components, each keyed by a constant from
 * CoreComponentsLookup. Data components get a getter, a has-check, and Add, Replace and Remove
 * methods. Each Add and Replace draws an instance from the entity's component pool with
 * CreateComponent, copies every argument into its fields, then attaches it under the same index.
 * Flag components carry no data and appear as one bool property whose setter adds or removes a
 * field-held instance instead of a pooled one. Callers must keep Entitas's order rules: Add only
 * when absent, Remove only when present, Replace in either case, and read a getter only after its
 * has-check returns true.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

public sealed partial class CoreEntity : Entity
{
	public PathfindingInstinctComponent pathfindingInstinct
	{
		// GetComponent throws when index 285 is absent, so test hasPathfindingInstinct before
		// reading.
		get { return (PathfindingInstinctComponent)GetComponent(CoreComponentsLookup.PathfindingInstinct); }
	}

	/// <summary>
	/// Returns true from the moment AddPathfindingInstinct or ReplacePathfindingInstinct attaches
	/// the component until RemovePathfindingInstinct runs. HasComponent never throws, so this is
	/// also the guard to use before AddPathfindingInstinct or RemovePathfindingInstinct.
	/// </summary>
	public bool hasPathfindingInstinct
	{
		get { return HasComponent(CoreComponentsLookup.PathfindingInstinct); }
	}

	/// <summary>
	/// Entitas also throws from Add, Replace and Remove when the entity has already been destroyed.
	/// Call these writers only on live entities, for example not after a destroy earlier in the
	/// same system.
	/// </summary>
	public void AddPathfindingInstinct(float newRange)
	{
		// The getter, has-check, add, replace and remove for this component must all use the same
		// index. Using 284 in one of them would read or remove a different component.
		var index = CoreComponentsLookup.PathfindingInstinct;
		// CreateComponent may hand back a pooled instance that still holds values from an earlier
		// use. Every field must be assigned here before the component is attached, or a field left
		// unset carries stale data.
		var component = CreateComponent<PathfindingInstinctComponent>(index);
		// The range is stored exactly as passed. A negative or NaN float is not rejected here, so
		// any limit must be applied by the caller or by the code that reads it.
		component.range = newRange;
		// AddComponent throws if the entity already has index 285. Use ReplacePathfindingInstinct
		// when the component may already be present.
		AddComponent(index, component);
	}

	/// <summary>
	/// Unlike Add, this does not throw when the component already exists. Entitas takes the old
	/// instance off the entity and returns it to the pool, so a PathfindingInstinctComponent
	/// reference read earlier through the getter may later be reused for another entity.
	/// </summary>
	public void ReplacePathfindingInstinct(float newRange)
	{
		var index = CoreComponentsLookup.PathfindingInstinct;
		// A fresh instance is drawn even when the entity already holds one, rather than editing
		// the current one. That way the replace event can report the old and the new values as two
		// separate objects.
		var component = CreateComponent<PathfindingInstinctComponent>(index);
		component.range = newRange;
		// ReplaceComponent also adds the component when it is absent. It is the call that lets
		// groups and reactive systems see the new range; writing pathfindingInstinct.range in
		// place skips that notice.
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// After removal the component instance goes back to the pool. Do not keep using a reference
	/// fetched earlier through pathfindingInstinct, because it may be handed out again.
	/// </summary>
	public void RemovePathfindingInstinct()
	{
		// RemoveComponent throws when the component is absent. Guard with hasPathfindingInstinct
		// when unsure.
		RemoveComponent(CoreComponentsLookup.PathfindingInstinct);
	}

	/// <summary>
	/// A flag component: its presence alone carries the meaning. That is why it has only this bool
	/// property and no Add or Replace taking arguments.
	/// </summary>
	public bool isPathfindingMainBuilding
	{
		// Reading the flag never throws, unlike the data getters, because it only asks
		// HasComponent.
		get { return HasComponent(CoreComponentsLookup.PathfindingMainBuilding); }
		set
		{
			// Comparing first makes the setter idempotent. Without it, setting true twice adds
			// index 286 twice and throws, and setting false on an entity without the flag throws
			// on remove.
			if (value != isPathfindingMainBuilding)
			{
				if (value)
				{
					// The flag holds no data, so one shared instance is attached to every entity
					// that has it. Per-entity state placed on it would leak to all of them.
					AddComponent(CoreComponentsLookup.PathfindingMainBuilding, pathfindingMainBuildingComponent);
				}
				else
				{
					RemoveComponent(CoreComponentsLookup.PathfindingMainBuilding);
				}
			}
		}
	}

	/// <summary>
	/// Works like pathfindingInstinct, with one float range field and the same Add, Replace and
	/// Remove pattern. It sits under its own lookup index, so an entity may hold both ranges at
	/// once with different values.
	/// </summary>
	public PathfindingReactionaryComponent pathfindingReactionary
	{
		get { return (PathfindingReactionaryComponent)GetComponent(CoreComponentsLookup.PathfindingReactionary); }
	}

	public bool hasPathfindingReactionary
	{
		get { return HasComponent(CoreComponentsLookup.PathfindingReactionary); }
	}

	/// <summary>
	/// Throws if PathfindingReactionary is already present, even with the same range. Presence is
	/// checked, not value.
	/// </summary>
	public void AddPathfindingReactionary(float newRange)
	{
		var index = CoreComponentsLookup.PathfindingReactionary;
		var component = CreateComponent<PathfindingReactionaryComponent>(index);
		component.range = newRange;
		AddComponent(index, component);
	}

	public void ReplacePathfindingReactionary(float newRange)
	{
		var index = CoreComponentsLookup.PathfindingReactionary;
		var component = CreateComponent<PathfindingReactionaryComponent>(index);
		component.range = newRange;
		ReplaceComponent(index, component);
	}

	public void RemovePathfindingReactionary()
	{
		RemoveComponent(CoreComponentsLookup.PathfindingReactionary);
	}

	public PathfindingTargetComponent pathfindingTarget
	{
		get { return (PathfindingTargetComponent)GetComponent(CoreComponentsLookup.PathfindingTarget); }
	}

	public bool hasPathfindingTarget
	{
		get { return HasComponent(CoreComponentsLookup.PathfindingTarget); }
	}

	/// <summary>
	/// The target is stored as a CoreEntityId, not as a CoreEntity. Nothing here checks that an
	/// entity with that id exists, so whatever reads it must handle an id that no longer resolves.
	/// </summary>
	public void AddPathfindingTarget(CoreEntityId newTarget)
	{
		var index = CoreComponentsLookup.PathfindingTarget;
		var component = CreateComponent<PathfindingTargetComponent>(index);
		component.target = newTarget;
		AddComponent(index, component);
	}

	public void ReplacePathfindingTarget(CoreEntityId newTarget)
	{
		var index = CoreComponentsLookup.PathfindingTarget;
		var component = CreateComponent<PathfindingTargetComponent>(index);
		component.target = newTarget;
		ReplaceComponent(index, component);
	}

	public void RemovePathfindingTarget()
	{
		RemoveComponent(CoreComponentsLookup.PathfindingTarget);
	}

	/// <summary>
	/// The setter reads isPause again before acting. Assigning the value the entity already has
	/// therefore triggers no add, no remove and no group update.
	/// </summary>
	public bool isPause
	{
		get { return HasComponent(CoreComponentsLookup.Pause); }
		set
		{
			if (value != isPause)
			{
				if (value)
				{
					// Attaching the shared marker means every paused entity holds the same
					// instance.
					AddComponent(CoreComponentsLookup.Pause, pauseComponent);
				}
				else
				{
					RemoveComponent(CoreComponentsLookup.Pause);
				}
			}
		}
	}

	/// <summary>
	/// Holds one player id and one int value. An entity can carry only one pending level reward at
	/// a time: a second Add throws, and a Replace overwrites the first reward.
	/// </summary>
	public PendingPlayerLevelRewardComponent pendingPlayerLevelReward
	{
		get { return (PendingPlayerLevelRewardComponent)GetComponent(CoreComponentsLookup.PendingPlayerLevelReward); }
	}

	public bool hasPendingPlayerLevelReward
	{
		get { return HasComponent(CoreComponentsLookup.PendingPlayerLevelReward); }
	}

	/// <summary>
	/// Parameter order here is player id first, then value. AddPendingPlayerMilestoneReward takes
	/// its two arguments in the opposite order.
	/// </summary>
	public void AddPendingPlayerLevelReward(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, int newValue)
	{
		var index = CoreComponentsLookup.PendingPlayerLevelReward;
		var component = CreateComponent<PendingPlayerLevelRewardComponent>(index);
		component.playerId = newPlayerId;
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplacePendingPlayerLevelReward(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, int newValue)
	{
		var index = CoreComponentsLookup.PendingPlayerLevelReward;
		var component = CreateComponent<PendingPlayerLevelRewardComponent>(index);
		component.playerId = newPlayerId;
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemovePendingPlayerLevelReward()
	{
		RemoveComponent(CoreComponentsLookup.PendingPlayerLevelReward);
	}

	/// <summary>
	/// Same limit as the level reward: one pending milestone reward per entity. A second reward
	/// needs Replace, which drops the first, or a separate entity.
	/// </summary>
	public PendingPlayerMilestoneRewardComponent pendingPlayerMilestoneReward
	{
		get { return (PendingPlayerMilestoneRewardComponent)GetComponent(CoreComponentsLookup.PendingPlayerMilestoneReward); }
	}

	public bool hasPendingPlayerMilestoneReward
	{
		get { return HasComponent(CoreComponentsLookup.PendingPlayerMilestoneReward); }
	}

	/// <summary>
	/// Argument order differs from AddPendingPlayerLevelReward: here the int comes first and the
	/// player id second.
	/// </summary>
	public void AddPendingPlayerMilestoneReward(int newDayNumber, TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId)
	{
		var index = CoreComponentsLookup.PendingPlayerMilestoneReward;
		var component = CreateComponent<PendingPlayerMilestoneRewardComponent>(index);
		component.dayNumber = newDayNumber;
		component.playerId = newPlayerId;
		AddComponent(index, component);
	}

	public void ReplacePendingPlayerMilestoneReward(int newDayNumber, TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId)
	{
		var index = CoreComponentsLookup.PendingPlayerMilestoneReward;
		var component = CreateComponent<PendingPlayerMilestoneRewardComponent>(index);
		component.dayNumber = newDayNumber;
		component.playerId = newPlayerId;
		ReplaceComponent(index, component);
	}

	public void RemovePendingPlayerMilestoneReward()
	{
		RemoveComponent(CoreComponentsLookup.PendingPlayerMilestoneReward);
	}

	/// <summary>
	/// Setting true on an entity that already has the flag, or false on one without it, does
	/// nothing. Callers need no has-check before assigning.
	/// </summary>
	public bool isPerishedVillage
	{
		get { return HasComponent(CoreComponentsLookup.PerishedVillage); }
		set
		{
			if (value != isPerishedVillage)
			{
				if (value)
				{
					AddComponent(CoreComponentsLookup.PerishedVillage, perishedVillageComponent);
				}
				else
				{
					RemoveComponent(CoreComponentsLookup.PerishedVillage);
				}
			}
		}
	}

	/// <summary>
	/// The returned component holds the very list passed to Add or Replace. Mutating
	/// buildingTargets through this getter changes the entity's data with no replace notice.
	/// </summary>
	public PerShotBuildingTargetComponent perShotBuildingTarget
	{
		get { return (PerShotBuildingTargetComponent)GetComponent(CoreComponentsLookup.PerShotBuildingTarget); }
	}

	public bool hasPerShotBuildingTarget
	{
		get { return HasComponent(CoreComponentsLookup.PerShotBuildingTarget); }
	}

	/// <summary>
	/// An empty list is stored as given and still counts as present for hasPerShotBuildingTarget.
	/// </summary>
	public void AddPerShotBuildingTarget(List<BuildingClass> newBuildingTargets)
	{
		var index = CoreComponentsLookup.PerShotBuildingTarget;
		var component = CreateComponent<PerShotBuildingTargetComponent>(index);
		// The list is stored by reference, not copied. Later edits the caller makes to it show up
		// on this entity without a Replace, so no reactive system hears of them. Pass a fresh list
		// to ReplacePerShotBuildingTarget to publish a change.
		component.buildingTargets = newBuildingTargets;
		AddComponent(index, component);
	}

	/// <summary>
	/// Passing the list object that is already stored still creates a new component and fires the
	/// replace event. Passing null stores null, because no check is made here.
	/// </summary>
	public void ReplacePerShotBuildingTarget(List<BuildingClass> newBuildingTargets)
	{
		var index = CoreComponentsLookup.PerShotBuildingTarget;
		var component = CreateComponent<PerShotBuildingTargetComponent>(index);
		component.buildingTargets = newBuildingTargets;
		ReplaceComponent(index, component);
	}

	public void RemovePerShotBuildingTarget()
	{
		RemoveComponent(CoreComponentsLookup.PerShotBuildingTarget);
	}

	/// <summary>
	/// Returns min and max together in one component, exactly as last stored by Add or Replace.
	/// </summary>
	public PerShotTotalCooldownRangeComponent perShotTotalCooldownRange
	{
		get { return (PerShotTotalCooldownRangeComponent)GetComponent(CoreComponentsLookup.PerShotTotalCooldownRange); }
	}

	public bool hasPerShotTotalCooldownRange
	{
		get { return HasComponent(CoreComponentsLookup.PerShotTotalCooldownRange); }
	}

	public void AddPerShotTotalCooldownRange(int newMin, int newMax)
	{
		var index = CoreComponentsLookup.PerShotTotalCooldownRange;
		var component = CreateComponent<PerShotTotalCooldownRangeComponent>(index);
		// Both bounds are stored exactly as passed, for example min 200 and max 500. Nothing here
		// swaps or clamps them.
		component.min = newMin;
		component.max = newMax;
		AddComponent(index, component);
	}

	/// <summary>
	/// Both bounds are always written together. To move only one of them, pass the other's current
	/// value back; for example ReplacePerShotTotalCooldownRange(perShotTotalCooldownRange.min, 800)
	/// keeps min and sets max to 800.
	/// </summary>
	public void ReplacePerShotTotalCooldownRange(int newMin, int newMax)
	{
		var index = CoreComponentsLookup.PerShotTotalCooldownRange;
		var component = CreateComponent<PerShotTotalCooldownRangeComponent>(index);
		component.min = newMin;
		component.max = newMax;
		ReplaceComponent(index, component);
	}

	public void RemovePerShotTotalCooldownRange()
	{
		RemoveComponent(CoreComponentsLookup.PerShotTotalCooldownRange);
	}

	public bool isPlantCollected
	{
		get { return HasComponent(CoreComponentsLookup.PlantCollected); }
		set
		{
			// Same guard as isPathfindingMainBuilding: without it, a repeated true or false throws
			// instead of doing nothing.
			if (value != isPlantCollected)
			{
				if (value)
				{
					AddComponent(CoreComponentsLookup.PlantCollected, plantCollectedComponent);
				}
				else
				{
					RemoveComponent(CoreComponentsLookup.PlantCollected);
				}
			}
		}
	}

	/// <summary>
	/// Holds only a PlayerId. A second AddPlayer on the same entity throws even when the id is the
	/// same; re-tag the entity with ReplacePlayer.
	/// </summary>
	public PlayerComponent player
	{
		get { return (PlayerComponent)GetComponent(CoreComponentsLookup.Player); }
	}

	public bool hasPlayer
	{
		get { return HasComponent(CoreComponentsLookup.Player); }
	}

	public void AddPlayer(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId)
	{
		var index = CoreComponentsLookup.Player;
		var component = CreateComponent<PlayerComponent>(index);
		component.playerId = newPlayerId;
		AddComponent(index, component);
	}

	public void ReplacePlayer(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId)
	{
		var index = CoreComponentsLookup.Player;
		var component = CreateComponent<PlayerComponent>(index);
		component.playerId = newPlayerId;
		ReplaceComponent(index, component);
	}

	public void RemovePlayer()
	{
		RemoveComponent(CoreComponentsLookup.Player);
	}

	/// <summary>
	/// A flag like isPause: it carries no values. The setter attaches the playerCurrenciesComponent
	/// field itself rather than a pooled instance filled with data.
	/// </summary>
	public bool isPlayerCurrencies
	{
		get { return HasComponent(CoreComponentsLookup.PlayerCurrencies); }
		set
		{
			if (value != isPlayerCurrencies)
			{
				if (value)
				{
					AddComponent(CoreComponentsLookup.PlayerCurrencies, playerCurrenciesComponent);
				}
				else
				{
					RemoveComponent(CoreComponentsLookup.PlayerCurrencies);
				}
			}
		}
	}

	/// <summary>
	/// The level is a plain int and is stored as passed. No lower or upper bound is applied in this
	/// code.
	/// </summary>
	public PlayerLevelComponent playerLevel
	{
		get { return (PlayerLevelComponent)GetComponent(CoreComponentsLookup.PlayerLevel); }
	}

	public bool hasPlayerLevel
	{
		get { return HasComponent(CoreComponentsLookup.PlayerLevel); }
	}

	public void AddPlayerLevel(int newValue)
	{
		var index = CoreComponentsLookup.PlayerLevel;
		var component = CreateComponent<PlayerLevelComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	/// <summary>
	/// To raise a level, read the current value and pass the result. For example, with
	/// playerLevel.value at 4, ReplacePlayerLevel(playerLevel.value + 1) stores 5 and notifies
	/// listeners; writing playerLevel.value += 1 changes the number silently.
	/// </summary>
	public void ReplacePlayerLevel(int newValue)
	{
		var index = CoreComponentsLookup.PlayerLevel;
		var component = CreateComponent<PlayerLevelComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerLevel()
	{
		RemoveComponent(CoreComponentsLookup.PlayerLevel);
	}

	public PlayerLongestStreakComponent playerLongestStreak
	{
		get { return (PlayerLongestStreakComponent)GetComponent(CoreComponentsLookup.PlayerLongestStreak); }
	}

	public bool hasPlayerLongestStreak
	{
		get { return HasComponent(CoreComponentsLookup.PlayerLongestStreak); }
	}

	public void AddPlayerLongestStreak(int newDay)
	{
		var index = CoreComponentsLookup.PlayerLongestStreak;
		var component = CreateComponent<PlayerLongestStreakComponent>(index);
		component.day = newDay;
		AddComponent(index, component);
	}

	/// <summary>
	/// Stores newDay even when it is lower than the current playerLongestStreak.day. Any
	/// keep-the-highest rule has to be applied by the caller before this call.
	/// </summary>
	public void ReplacePlayerLongestStreak(int newDay)
	{
		var index = CoreComponentsLookup.PlayerLongestStreak;
		var component = CreateComponent<PlayerLongestStreakComponent>(index);
		component.day = newDay;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerLongestStreak()
	{
		RemoveComponent(CoreComponentsLookup.PlayerLongestStreak);
	}

	public PlayerNameComponent playerName
	{
		get { return (PlayerNameComponent)GetComponent(CoreComponentsLookup.PlayerName); }
	}

	public bool hasPlayerName
	{
		get { return HasComponent(CoreComponentsLookup.PlayerName); }
	}

	public void AddPlayerName(string newUserName, string newDisplayName, bool newClaimedDisplayName)
	{
		var index = CoreComponentsLookup.PlayerName;
		var component = CreateComponent<PlayerNameComponent>(index);
		// Any of the three strings may be null or empty; they are stored as passed, with no check
		// made here.
		component.userName = newUserName;
		component.displayName = newDisplayName;
		component.claimedDisplayName = newClaimedDisplayName;
		AddComponent(index, component);
	}

	/// <summary>
	/// All three name fields are overwritten together. To change only displayName, pass the current
	/// userName and claimedDisplayName back in.
	/// </summary>
	public void ReplacePlayerName(string newUserName, string newDisplayName, bool newClaimedDisplayName)
	{
		var index = CoreComponentsLookup.PlayerName;
		var component = CreateComponent<PlayerNameComponent>(index);
		component.userName = newUserName;
		component.displayName = newDisplayName;
		component.claimedDisplayName = newClaimedDisplayName;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerName()
	{
		RemoveComponent(CoreComponentsLookup.PlayerName);
	}

	/// <summary>
	/// Reading playerRun throws when the component is absent, so check hasPlayerRun first.
	/// </summary>
	public PlayerRunComponent playerRun
	{
		get { return (PlayerRunComponent)GetComponent(CoreComponentsLookup.PlayerRun); }
	}

	public bool hasPlayerRun
	{
		get { return HasComponent(CoreComponentsLookup.PlayerRun); }
	}

	public void AddPlayerRun(int newRun)
	{
		var index = CoreComponentsLookup.PlayerRun;
		var component = CreateComponent<PlayerRunComponent>(index);
		component.run = newRun;
		AddComponent(index, component);
	}

	public void ReplacePlayerRun(int newRun)
	{
		var index = CoreComponentsLookup.PlayerRun;
		var component = CreateComponent<PlayerRunComponent>(index);
		component.run = newRun;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerRun()
	{
		RemoveComponent(CoreComponentsLookup.PlayerRun);
	}

	public PlayerWeaponComponent playerWeapon
	{
		get { return (PlayerWeaponComponent)GetComponent(CoreComponentsLookup.PlayerWeapon); }
	}

	public bool hasPlayerWeapon
	{
		get { return HasComponent(CoreComponentsLookup.PlayerWeapon); }
	}

	/// <summary>
	/// Throws if a weapon is already set on the entity. Switching to another weapon goes through
	/// ReplacePlayerWeapon instead.
	/// </summary>
	public void AddPlayerWeapon(WeaponId newWeaponId)
	{
		var index = CoreComponentsLookup.PlayerWeapon;
		var component = CreateComponent<PlayerWeaponComponent>(index);
		component.weaponId = newWeaponId;
		AddComponent(index, component);
	}

	public void ReplacePlayerWeapon(WeaponId newWeaponId)
	{
		var index = CoreComponentsLookup.PlayerWeapon;
		var component = CreateComponent<PlayerWeaponComponent>(index);
		component.weaponId = newWeaponId;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerWeapon()
	{
		RemoveComponent(CoreComponentsLookup.PlayerWeapon);
	}

	/// <summary>
	/// Nothing here keeps priority values unique across entities. Two entities may hold the same
	/// index, and any ordering among them is left to whatever reads it.
	/// </summary>
	public PriorityIndexComponent priorityIndex
	{
		get { return (PriorityIndexComponent)GetComponent(CoreComponentsLookup.PriorityIndex); }
	}

	public bool hasPriorityIndex
	{
		get { return HasComponent(CoreComponentsLookup.PriorityIndex); }
	}

	public void AddPriorityIndex(int newValue)
	{
		var index = CoreComponentsLookup.PriorityIndex;
		var component = CreateComponent<PriorityIndexComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplacePriorityIndex(int newValue)
	{
		var index = CoreComponentsLookup.PriorityIndex;
		var component = CreateComponent<PriorityIndexComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemovePriorityIndex()
	{
		RemoveComponent(CoreComponentsLookup.PriorityIndex);
	}

	public ProjectileComponent projectile
	{
		get { return (ProjectileComponent)GetComponent(CoreComponentsLookup.Projectile); }
	}

	public bool hasProjectile
	{
		get { return HasComponent(CoreComponentsLookup.Projectile); }
	}

	/// <summary>
	/// newInstigatorEntityId and newWeaponId are both CoreEntityId and sit side by side, so
	/// swapping them still compiles. Match arguments to the parameter names.
	/// </summary>
	public void AddProjectile(ProjectileInfo newProjectileInfo, float newRange, float newEffectAngle, bool newSnipeTarget, DamageTargetType newPossibleTargets, CoreEntityId newInstigatorEntityId, CoreEntityId newWeaponId)
	{
		// The seven arguments map one to one onto seven fields. If a field is added to
		// ProjectileComponent, both Add and Replace need a matching parameter and assignment, or
		// pooled instances keep stale values in that field.
		var index = CoreComponentsLookup.Projectile;
		var component = CreateComponent<ProjectileComponent>(index);
		component.projectileInfo = newProjectileInfo;
		component.range = newRange;
		component.effectAngle = newEffectAngle;
		component.snipeTarget = newSnipeTarget;
		component.possibleTargets = newPossibleTargets;
		component.instigatorEntityId = newInstigatorEntityId;
		component.weaponId = newWeaponId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replace sets all seven fields at once. To change only range, pass the current values of the
	/// other six back in.
	/// </summary>
	public void ReplaceProjectile(ProjectileInfo newProjectileInfo, float newRange, float newEffectAngle, bool newSnipeTarget, DamageTargetType newPossibleTargets, CoreEntityId newInstigatorEntityId, CoreEntityId newWeaponId)
	{
		var index = CoreComponentsLookup.Projectile;
		var component = CreateComponent<ProjectileComponent>(index);
		component.projectileInfo = newProjectileInfo;
		component.range = newRange;
		component.effectAngle = newEffectAngle;
		component.snipeTarget = newSnipeTarget;
		component.possibleTargets = newPossibleTargets;
		component.instigatorEntityId = newInstigatorEntityId;
		component.weaponId = newWeaponId;
		ReplaceComponent(index, component);
	}

	public void RemoveProjectile()
	{
		RemoveComponent(CoreComponentsLookup.Projectile);
	}

	/// <summary>
	/// Reading projectileHit throws when the component is absent, so check hasProjectileHit first.
	/// </summary>
	public ProjectileHitComponent projectileHit
	{
		get { return (ProjectileHitComponent)GetComponent(CoreComponentsLookup.ProjectileHit); }
	}

	public bool hasProjectileHit
	{
		get { return HasComponent(CoreComponentsLookup.ProjectileHit); }
	}

	/// <summary>
	/// newTargetEntityId and newInstigatorEntityId share a type and are adjacent, so a swapped call
	/// compiles and hits the wrong entity.
	/// </summary>
	public void AddProjectileHit(float newAreaOfEffect, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId, DamageInfo newDamage, DamageTargetType newPossibleTargets, TemplateId newProjectileTemplateId)
	{
		// Only one ProjectileHit fits on an entity. Two hits landing on the same entity need
		// Replace, which drops the first hit, or separate entities.
		var index = CoreComponentsLookup.ProjectileHit;
		var component = CreateComponent<ProjectileHitComponent>(index);
		component.areaOfEffect = newAreaOfEffect;
		component.targetEntityId = newTargetEntityId;
		component.instigatorEntityId = newInstigatorEntityId;
		component.damage = newDamage;
		component.possibleTargets = newPossibleTargets;
		component.projectileTemplateId = newProjectileTemplateId;
		AddComponent(index, component);
	}

	public void ReplaceProjectileHit(float newAreaOfEffect, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId, DamageInfo newDamage, DamageTargetType newPossibleTargets, TemplateId newProjectileTemplateId)
	{
		var index = CoreComponentsLookup.ProjectileHit;
		var component = CreateComponent<ProjectileHitComponent>(index);
		component.areaOfEffect = newAreaOfEffect;
		component.targetEntityId = newTargetEntityId;
		component.instigatorEntityId = newInstigatorEntityId;
		component.damage = newDamage;
		component.possibleTargets = newPossibleTargets;
		component.projectileTemplateId = newProjectileTemplateId;
		ReplaceComponent(index, component);
	}

	public void RemoveProjectileHit()
	{
		RemoveComponent(CoreComponentsLookup.ProjectileHit);
	}

	/// <summary>
	/// Holds a single float value. Reading it throws unless hasProjectileHitHeight is true.
	/// </summary>
	public ProjectileHitHeightComponent projectileHitHeight
	{
		get { return (ProjectileHitHeightComponent)GetComponent(CoreComponentsLookup.ProjectileHitHeight); }
	}

	public bool hasProjectileHitHeight
	{
		get { return HasComponent(CoreComponentsLookup.ProjectileHitHeight); }
	}

	public void AddProjectileHitHeight(float newValue)
	{
		var index = CoreComponentsLookup.ProjectileHitHeight;
		var component = CreateComponent<ProjectileHitHeightComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplaceProjectileHitHeight(float newValue)
	{
		var index = CoreComponentsLookup.ProjectileHitHeight;
		var component = CreateComponent<ProjectileHitHeightComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemoveProjectileHitHeight()
	{
		RemoveComponent(CoreComponentsLookup.ProjectileHitHeight);
	}

	/// <summary>
	/// Holds a single CoreEntityId. The getter throws when hasPulledWeaponTriggerBy is false.
	/// </summary>
	public PulledWeaponTriggerByComponent pulledWeaponTriggerBy
	{
		get { return (PulledWeaponTriggerByComponent)GetComponent(CoreComponentsLookup.PulledWeaponTriggerBy); }
	}

	public bool hasPulledWeaponTriggerBy
	{
		get { return HasComponent(CoreComponentsLookup.PulledWeaponTriggerBy); }
	}

	/// <summary>
	/// Add throws if a trigger entity is already recorded. Use ReplacePulledWeaponTriggerBy to
	/// record a different one.
	/// </summary>
	public void AddPulledWeaponTriggerBy(CoreEntityId newEntityId)
	{
		var index = CoreComponentsLookup.PulledWeaponTriggerBy;
		var component = CreateComponent<PulledWeaponTriggerByComponent>(index);
		component.entityId = newEntityId;
		AddComponent(index, component);
	}

	public void ReplacePulledWeaponTriggerBy(CoreEntityId newEntityId)
	{
		var index = CoreComponentsLookup.PulledWeaponTriggerBy;
		var component = CreateComponent<PulledWeaponTriggerByComponent>(index);
		component.entityId = newEntityId;
		ReplaceComponent(index, component);
	}

	public void RemovePulledWeaponTriggerBy()
	{
		RemoveComponent(CoreComponentsLookup.PulledWeaponTriggerBy);
	}

	public bool isPurchasable
	{
		get { return HasComponent(CoreComponentsLookup.Purchasable); }
		set
		{
			if (value != isPurchasable)
			{
				if (value)
				{
					// Setting false removes index 308, and a later true attaches the same shared
					// instance again.
					AddComponent(CoreComponentsLookup.Purchasable, purchasableComponent);
				}
				else
				{
					RemoveComponent(CoreComponentsLookup.Purchasable);
				}
			}
		}
	}

	/// <summary>
	/// Exposes the component's newTarget field. Nothing here checks that the id refers to a live
	/// entity.
	/// </summary>
	public RedirectAggroTargetComponent redirectAggroTarget
	{
		get { return (RedirectAggroTargetComponent)GetComponent(CoreComponentsLookup.RedirectAggroTarget); }
	}

	public bool hasRedirectAggroTarget
	{
		get { return HasComponent(CoreComponentsLookup.RedirectAggroTarget); }
	}

	/// <summary>
	/// The parameter follows the new-plus-field naming used by every method here; the field itself
	/// is named newTarget.
	/// </summary>
	public void AddRedirectAggroTarget(CoreEntityId newNewTarget)
	{
		var index = CoreComponentsLookup.RedirectAggroTarget;
		var component = CreateComponent<RedirectAggroTargetComponent>(index);
		component.newTarget = newNewTarget;
		AddComponent(index, component);
	}

	public void ReplaceRedirectAggroTarget(CoreEntityId newNewTarget)
	{
		var index = CoreComponentsLookup.RedirectAggroTarget;
		var component = CreateComponent<RedirectAggroTargetComponent>(index);
		component.newTarget = newNewTarget;
		ReplaceComponent(index, component);
	}

	public void RemoveRedirectAggroTarget()
	{
		RemoveComponent(CoreComponentsLookup.RedirectAggroTarget);
	}

	/// <summary>
	/// Reading this getter throws when hasRemainingAccelerationToMaxSpeedTime is false.
	/// </summary>
	public RemainingAccelerationToMaxSpeedTimeComponent remainingAccelerationToMaxSpeedTime
	{
		get { return (RemainingAccelerationToMaxSpeedTimeComponent)GetComponent(CoreComponentsLookup.RemainingAccelerationToMaxSpeedTime); }
	}

	public bool hasRemainingAccelerationToMaxSpeedTime
	{
		get { return HasComponent(CoreComponentsLookup.RemainingAccelerationToMaxSpeedTime); }
	}

	/// <summary>
	/// The remaining time is a long, unlike the int and float values elsewhere in this class. A
	/// value such as 3,000,000,000 fits here but would not survive a cast to int.
	/// </summary>
	public void AddRemainingAccelerationToMaxSpeedTime(long newValue)
	{
		var index = CoreComponentsLookup.RemainingAccelerationToMaxSpeedTime;
		var component = CreateComponent<RemainingAccelerationToMaxSpeedTimeComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	/// <summary>
	/// No arithmetic happens here. A caller counting down passes the result, for example 1000 minus
	/// an elapsed 16 stores 984. A value below zero is stored as given, unclamped.
	/// </summary>
	public void ReplaceRemainingAccelerationToMaxSpeedTime(long newValue)
	{
		var index = CoreComponentsLookup.RemainingAccelerationToMaxSpeedTime;
		var component = CreateComponent<RemainingAccelerationToMaxSpeedTimeComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemoveRemainingAccelerationToMaxSpeedTime()
	{
		RemoveComponent(CoreComponentsLookup.RemainingAccelerationToMaxSpeedTime);
	}

	/// <summary>
	/// Uses the same long field as the acceleration timer but its own index. Both countdowns can
	/// therefore run on one entity at once without touching each other.
	/// </summary>
	public RemainingChargeTimeComponent remainingChargeTime
	{
		get { return (RemainingChargeTimeComponent)GetComponent(CoreComponentsLookup.RemainingChargeTime); }
	}

	public bool hasRemainingChargeTime
	{
		get { return HasComponent(CoreComponentsLookup.RemainingChargeTime); }
	}

	public void AddRemainingChargeTime(long newValue)
	{
		var index = CoreComponentsLookup.RemainingChargeTime;
		var component = CreateComponent<RemainingChargeTimeComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	/// <summary>
	/// Stores newValue as given. A countdown that goes past zero stays negative unless the caller
	/// clamps it first.
	/// </summary>
	public void ReplaceRemainingChargeTime(long newValue)
	{
		var index = CoreComponentsLookup.RemainingChargeTime;
		var component = CreateComponent<RemainingChargeTimeComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Throws when no RemainingChargeTime is present. Guard with hasRemainingChargeTime when
	/// unsure.
	/// </summary>
	public void RemoveRemainingChargeTime()
	{
		RemoveComponent(CoreComponentsLookup.RemainingChargeTime);
	}

	/// <summary>
	/// Like the other getters, this casts the stored component and throws when
	/// RemainingConstructionTime is absent. Check with
	/// HasComponent(CoreComponentsLookup.RemainingConstructionTime) before reading.
	/// </summary>
	public RemainingConstructionTimeComponent remainingConstructionTime
	{
		get { return (RemainingConstructionTimeComponent)GetComponent(CoreComponentsLookup.RemainingConstructionTime); }
	}
}
