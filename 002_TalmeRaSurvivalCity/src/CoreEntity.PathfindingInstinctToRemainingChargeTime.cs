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
		get { return (PathfindingInstinctComponent)GetComponent(285); }
	}

	public bool hasPathfindingInstinct
	{
		get { return HasComponent(285); }
	}

	public void AddPathfindingInstinct(float newRange)
	{
		// The getter, has-check, add, replace and remove for this component must all use the same
		// index. Using 284 in one of them would read or remove a different component.
		var index = 285;
		// CreateComponent may hand back a pooled instance that still holds values from an earlier
		// use. Every field must be assigned here before the component is attached, or a field left
		// unset carries stale data.
		var component = CreateComponent<PathfindingInstinctComponent>(index);
		component.range = newRange;
		// AddComponent throws if the entity already has index 285. Use ReplacePathfindingInstinct
		// when the component may already be present.
		AddComponent(index, component);
	}

	public void ReplacePathfindingInstinct(float newRange)
	{
		var index = 285;
		var component = CreateComponent<PathfindingInstinctComponent>(index);
		component.range = newRange;
		// ReplaceComponent also adds the component when it is absent. It is the call that lets
		// groups and reactive systems see the new range; writing pathfindingInstinct.range in
		// place skips that notice.
		ReplaceComponent(index, component);
	}

	public void RemovePathfindingInstinct()
	{
		// RemoveComponent throws when the component is absent. Guard with hasPathfindingInstinct
		// when unsure.
		RemoveComponent(285);
	}

	public bool isPathfindingMainBuilding
	{
		get { return HasComponent(286); }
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
					AddComponent(286, pathfindingMainBuildingComponent);
				}
				else
				{
					RemoveComponent(286);
				}
			}
		}
	}

	public PathfindingReactionaryComponent pathfindingReactionary
	{
		get { return (PathfindingReactionaryComponent)GetComponent(287); }
	}

	public bool hasPathfindingReactionary
	{
		get { return HasComponent(287); }
	}

	public void AddPathfindingReactionary(float newRange)
	{
		var index = 287;
		var component = CreateComponent<PathfindingReactionaryComponent>(index);
		component.range = newRange;
		AddComponent(index, component);
	}

	public void ReplacePathfindingReactionary(float newRange)
	{
		var index = 287;
		var component = CreateComponent<PathfindingReactionaryComponent>(index);
		component.range = newRange;
		ReplaceComponent(index, component);
	}

	public void RemovePathfindingReactionary()
	{
		RemoveComponent(287);
	}

	public PathfindingTargetComponent pathfindingTarget
	{
		get { return (PathfindingTargetComponent)GetComponent(288); }
	}

	public bool hasPathfindingTarget
	{
		get { return HasComponent(288); }
	}

	public void AddPathfindingTarget(CoreEntityId newTarget)
	{
		var index = 288;
		var component = CreateComponent<PathfindingTargetComponent>(index);
		component.target = newTarget;
		AddComponent(index, component);
	}

	public void ReplacePathfindingTarget(CoreEntityId newTarget)
	{
		var index = 288;
		var component = CreateComponent<PathfindingTargetComponent>(index);
		component.target = newTarget;
		ReplaceComponent(index, component);
	}

	public void RemovePathfindingTarget()
	{
		RemoveComponent(288);
	}

	public bool isPause
	{
		get { return HasComponent(289); }
		set
		{
			if (value != isPause)
			{
				if (value)
				{
					// Attaching the shared marker means every paused entity holds the same
					// instance.
					AddComponent(289, pauseComponent);
				}
				else
				{
					RemoveComponent(289);
				}
			}
		}
	}

	public PendingPlayerLevelRewardComponent pendingPlayerLevelReward
	{
		get { return (PendingPlayerLevelRewardComponent)GetComponent(290); }
	}

	public bool hasPendingPlayerLevelReward
	{
		get { return HasComponent(290); }
	}

	public void AddPendingPlayerLevelReward(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, int newValue)
	{
		var index = 290;
		var component = CreateComponent<PendingPlayerLevelRewardComponent>(index);
		component.playerId = newPlayerId;
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplacePendingPlayerLevelReward(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, int newValue)
	{
		var index = 290;
		var component = CreateComponent<PendingPlayerLevelRewardComponent>(index);
		component.playerId = newPlayerId;
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemovePendingPlayerLevelReward()
	{
		RemoveComponent(290);
	}

	public PendingPlayerMilestoneRewardComponent pendingPlayerMilestoneReward
	{
		get { return (PendingPlayerMilestoneRewardComponent)GetComponent(291); }
	}

	public bool hasPendingPlayerMilestoneReward
	{
		get { return HasComponent(291); }
	}

	/// <summary>
	/// Argument order differs from AddPendingPlayerLevelReward: here the int comes first and the
	/// player id second.
	/// </summary>
	public void AddPendingPlayerMilestoneReward(int newDayNumber, TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId)
	{
		var index = 291;
		var component = CreateComponent<PendingPlayerMilestoneRewardComponent>(index);
		component.dayNumber = newDayNumber;
		component.playerId = newPlayerId;
		AddComponent(index, component);
	}

	public void ReplacePendingPlayerMilestoneReward(int newDayNumber, TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId)
	{
		var index = 291;
		var component = CreateComponent<PendingPlayerMilestoneRewardComponent>(index);
		component.dayNumber = newDayNumber;
		component.playerId = newPlayerId;
		ReplaceComponent(index, component);
	}

	public void RemovePendingPlayerMilestoneReward()
	{
		RemoveComponent(291);
	}

	public bool isPerishedVillage
	{
		get { return HasComponent(292); }
		set
		{
			if (value != isPerishedVillage)
			{
				if (value)
				{
					AddComponent(292, perishedVillageComponent);
				}
				else
				{
					RemoveComponent(292);
				}
			}
		}
	}

	public PerShotBuildingTargetComponent perShotBuildingTarget
	{
		get { return (PerShotBuildingTargetComponent)GetComponent(293); }
	}

	public bool hasPerShotBuildingTarget
	{
		get { return HasComponent(293); }
	}

	/// <summary>
	/// An empty list is stored as given and still counts as present for hasPerShotBuildingTarget.
	/// </summary>
	public void AddPerShotBuildingTarget(List<BuildingClass> newBuildingTargets)
	{
		var index = 293;
		var component = CreateComponent<PerShotBuildingTargetComponent>(index);
		// The list is stored by reference, not copied. Later edits the caller makes to it show up
		// on this entity without a Replace, so no reactive system hears of them. Pass a fresh list
		// to ReplacePerShotBuildingTarget to publish a change.
		component.buildingTargets = newBuildingTargets;
		AddComponent(index, component);
	}

	public void ReplacePerShotBuildingTarget(List<BuildingClass> newBuildingTargets)
	{
		var index = 293;
		var component = CreateComponent<PerShotBuildingTargetComponent>(index);
		component.buildingTargets = newBuildingTargets;
		ReplaceComponent(index, component);
	}

	public void RemovePerShotBuildingTarget()
	{
		RemoveComponent(293);
	}

	public PerShotTotalCooldownRangeComponent perShotTotalCooldownRange
	{
		get { return (PerShotTotalCooldownRangeComponent)GetComponent(294); }
	}

	public bool hasPerShotTotalCooldownRange
	{
		get { return HasComponent(294); }
	}

	public void AddPerShotTotalCooldownRange(int newMin, int newMax)
	{
		var index = 294;
		var component = CreateComponent<PerShotTotalCooldownRangeComponent>(index);
		// Both bounds are stored exactly as passed, for example min 200 and max 500. Nothing here
		// swaps or clamps them.
		component.min = newMin;
		component.max = newMax;
		AddComponent(index, component);
	}

	public void ReplacePerShotTotalCooldownRange(int newMin, int newMax)
	{
		var index = 294;
		var component = CreateComponent<PerShotTotalCooldownRangeComponent>(index);
		component.min = newMin;
		component.max = newMax;
		ReplaceComponent(index, component);
	}

	public void RemovePerShotTotalCooldownRange()
	{
		RemoveComponent(294);
	}

	public bool isPlantCollected
	{
		get { return HasComponent(295); }
		set
		{
			// Same guard as isPathfindingMainBuilding: without it, a repeated true or false throws
			// instead of doing nothing.
			if (value != isPlantCollected)
			{
				if (value)
				{
					AddComponent(295, plantCollectedComponent);
				}
				else
				{
					RemoveComponent(295);
				}
			}
		}
	}

	public PlayerComponent player
	{
		get { return (PlayerComponent)GetComponent(296); }
	}

	public bool hasPlayer
	{
		get { return HasComponent(296); }
	}

	public void AddPlayer(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId)
	{
		var index = 296;
		var component = CreateComponent<PlayerComponent>(index);
		component.playerId = newPlayerId;
		AddComponent(index, component);
	}

	public void ReplacePlayer(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId)
	{
		var index = 296;
		var component = CreateComponent<PlayerComponent>(index);
		component.playerId = newPlayerId;
		ReplaceComponent(index, component);
	}

	public void RemovePlayer()
	{
		RemoveComponent(296);
	}

	public bool isPlayerCurrencies
	{
		get { return HasComponent(297); }
		set
		{
			if (value != isPlayerCurrencies)
			{
				if (value)
				{
					AddComponent(297, playerCurrenciesComponent);
				}
				else
				{
					RemoveComponent(297);
				}
			}
		}
	}

	public PlayerLevelComponent playerLevel
	{
		get { return (PlayerLevelComponent)GetComponent(298); }
	}

	public bool hasPlayerLevel
	{
		get { return HasComponent(298); }
	}

	public void AddPlayerLevel(int newValue)
	{
		var index = 298;
		var component = CreateComponent<PlayerLevelComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplacePlayerLevel(int newValue)
	{
		var index = 298;
		var component = CreateComponent<PlayerLevelComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerLevel()
	{
		RemoveComponent(298);
	}

	public PlayerLongestStreakComponent playerLongestStreak
	{
		get { return (PlayerLongestStreakComponent)GetComponent(299); }
	}

	public bool hasPlayerLongestStreak
	{
		get { return HasComponent(299); }
	}

	public void AddPlayerLongestStreak(int newDay)
	{
		var index = 299;
		var component = CreateComponent<PlayerLongestStreakComponent>(index);
		component.day = newDay;
		AddComponent(index, component);
	}

	public void ReplacePlayerLongestStreak(int newDay)
	{
		var index = 299;
		var component = CreateComponent<PlayerLongestStreakComponent>(index);
		component.day = newDay;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerLongestStreak()
	{
		RemoveComponent(299);
	}

	public PlayerNameComponent playerName
	{
		get { return (PlayerNameComponent)GetComponent(300); }
	}

	public bool hasPlayerName
	{
		get { return HasComponent(300); }
	}

	public void AddPlayerName(string newUserName, string newDisplayName, bool newClaimedDisplayName)
	{
		var index = 300;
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
		var index = 300;
		var component = CreateComponent<PlayerNameComponent>(index);
		component.userName = newUserName;
		component.displayName = newDisplayName;
		component.claimedDisplayName = newClaimedDisplayName;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerName()
	{
		RemoveComponent(300);
	}

	public PlayerRunComponent playerRun
	{
		get { return (PlayerRunComponent)GetComponent(301); }
	}

	public bool hasPlayerRun
	{
		get { return HasComponent(301); }
	}

	public void AddPlayerRun(int newRun)
	{
		var index = 301;
		var component = CreateComponent<PlayerRunComponent>(index);
		component.run = newRun;
		AddComponent(index, component);
	}

	public void ReplacePlayerRun(int newRun)
	{
		var index = 301;
		var component = CreateComponent<PlayerRunComponent>(index);
		component.run = newRun;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerRun()
	{
		RemoveComponent(301);
	}

	public PlayerWeaponComponent playerWeapon
	{
		get { return (PlayerWeaponComponent)GetComponent(302); }
	}

	public bool hasPlayerWeapon
	{
		get { return HasComponent(302); }
	}

	public void AddPlayerWeapon(WeaponId newWeaponId)
	{
		var index = 302;
		var component = CreateComponent<PlayerWeaponComponent>(index);
		component.weaponId = newWeaponId;
		AddComponent(index, component);
	}

	public void ReplacePlayerWeapon(WeaponId newWeaponId)
	{
		var index = 302;
		var component = CreateComponent<PlayerWeaponComponent>(index);
		component.weaponId = newWeaponId;
		ReplaceComponent(index, component);
	}

	public void RemovePlayerWeapon()
	{
		RemoveComponent(302);
	}

	public PriorityIndexComponent priorityIndex
	{
		get { return (PriorityIndexComponent)GetComponent(303); }
	}

	public bool hasPriorityIndex
	{
		get { return HasComponent(303); }
	}

	public void AddPriorityIndex(int newValue)
	{
		var index = 303;
		var component = CreateComponent<PriorityIndexComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplacePriorityIndex(int newValue)
	{
		var index = 303;
		var component = CreateComponent<PriorityIndexComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemovePriorityIndex()
	{
		RemoveComponent(303);
	}

	public ProjectileComponent projectile
	{
		get { return (ProjectileComponent)GetComponent(304); }
	}

	public bool hasProjectile
	{
		get { return HasComponent(304); }
	}

	/// <summary>
	/// newInstigatorEntityId and newWeaponId are both CoreEntityId and sit side by side, so
	/// swapping them still compiles. Match arguments to the parameter names.
	/// </summary>
	public void AddProjectile(ProjectileInfo newProjectileInfo, float newRange, float newEffectAngle, bool newSnipeTarget, DamageTargetType newPossibleTargets, CoreEntityId newInstigatorEntityId, CoreEntityId newWeaponId)
	{
		var index = 304;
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
		var index = 304;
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
		RemoveComponent(304);
	}

	public ProjectileHitComponent projectileHit
	{
		get { return (ProjectileHitComponent)GetComponent(305); }
	}

	public bool hasProjectileHit
	{
		get { return HasComponent(305); }
	}

	/// <summary>
	/// newTargetEntityId and newInstigatorEntityId share a type and are adjacent, so a swapped call
	/// compiles and hits the wrong entity.
	/// </summary>
	public void AddProjectileHit(float newAreaOfEffect, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId, DamageInfo newDamage, DamageTargetType newPossibleTargets, TemplateId newProjectileTemplateId)
	{
		var index = 305;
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
		var index = 305;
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
		RemoveComponent(305);
	}

	public ProjectileHitHeightComponent projectileHitHeight
	{
		get { return (ProjectileHitHeightComponent)GetComponent(306); }
	}

	public bool hasProjectileHitHeight
	{
		get { return HasComponent(306); }
	}

	public void AddProjectileHitHeight(float newValue)
	{
		var index = 306;
		var component = CreateComponent<ProjectileHitHeightComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplaceProjectileHitHeight(float newValue)
	{
		var index = 306;
		var component = CreateComponent<ProjectileHitHeightComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemoveProjectileHitHeight()
	{
		RemoveComponent(306);
	}

	public PulledWeaponTriggerByComponent pulledWeaponTriggerBy
	{
		get { return (PulledWeaponTriggerByComponent)GetComponent(307); }
	}

	public bool hasPulledWeaponTriggerBy
	{
		get { return HasComponent(307); }
	}

	public void AddPulledWeaponTriggerBy(CoreEntityId newEntityId)
	{
		var index = 307;
		var component = CreateComponent<PulledWeaponTriggerByComponent>(index);
		component.entityId = newEntityId;
		AddComponent(index, component);
	}

	public void ReplacePulledWeaponTriggerBy(CoreEntityId newEntityId)
	{
		var index = 307;
		var component = CreateComponent<PulledWeaponTriggerByComponent>(index);
		component.entityId = newEntityId;
		ReplaceComponent(index, component);
	}

	public void RemovePulledWeaponTriggerBy()
	{
		RemoveComponent(307);
	}

	public bool isPurchasable
	{
		get { return HasComponent(308); }
		set
		{
			if (value != isPurchasable)
			{
				if (value)
				{
					// Setting false removes index 308, and a later true attaches the same shared
					// instance again.
					AddComponent(308, purchasableComponent);
				}
				else
				{
					RemoveComponent(308);
				}
			}
		}
	}

	public RedirectAggroTargetComponent redirectAggroTarget
	{
		get { return (RedirectAggroTargetComponent)GetComponent(309); }
	}

	public bool hasRedirectAggroTarget
	{
		get { return HasComponent(309); }
	}

	/// <summary>
	/// The parameter follows the new-plus-field naming used by every method here; the field itself
	/// is named newTarget.
	/// </summary>
	public void AddRedirectAggroTarget(CoreEntityId newNewTarget)
	{
		var index = 309;
		var component = CreateComponent<RedirectAggroTargetComponent>(index);
		component.newTarget = newNewTarget;
		AddComponent(index, component);
	}

	public void ReplaceRedirectAggroTarget(CoreEntityId newNewTarget)
	{
		var index = 309;
		var component = CreateComponent<RedirectAggroTargetComponent>(index);
		component.newTarget = newNewTarget;
		ReplaceComponent(index, component);
	}

	public void RemoveRedirectAggroTarget()
	{
		RemoveComponent(309);
	}

	public RemainingAccelerationToMaxSpeedTimeComponent remainingAccelerationToMaxSpeedTime
	{
		get { return (RemainingAccelerationToMaxSpeedTimeComponent)GetComponent(310); }
	}

	public bool hasRemainingAccelerationToMaxSpeedTime
	{
		get { return HasComponent(310); }
	}

	/// <summary>
	/// The remaining time is a long, unlike the int and float values elsewhere in this class. A
	/// value such as 3,000,000,000 fits here but would not survive a cast to int.
	/// </summary>
	public void AddRemainingAccelerationToMaxSpeedTime(long newValue)
	{
		var index = 310;
		var component = CreateComponent<RemainingAccelerationToMaxSpeedTimeComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplaceRemainingAccelerationToMaxSpeedTime(long newValue)
	{
		var index = 310;
		var component = CreateComponent<RemainingAccelerationToMaxSpeedTimeComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemoveRemainingAccelerationToMaxSpeedTime()
	{
		RemoveComponent(310);
	}

	public RemainingChargeTimeComponent remainingChargeTime
	{
		get { return (RemainingChargeTimeComponent)GetComponent(311); }
	}

	public bool hasRemainingChargeTime
	{
		get { return HasComponent(311); }
	}

	public void AddRemainingChargeTime(long newValue)
	{
		var index = 311;
		var component = CreateComponent<RemainingChargeTimeComponent>(index);
		component.value = newValue;
		AddComponent(index, component);
	}

	public void ReplaceRemainingChargeTime(long newValue)
	{
		var index = 311;
		var component = CreateComponent<RemainingChargeTimeComponent>(index);
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	public void RemoveRemainingChargeTime()
	{
		RemoveComponent(311);
	}

	public RemainingConstructionTimeComponent remainingConstructionTime
	{
		get { return (RemainingConstructionTimeComponent)GetComponent(312); }
	}
}
