/*
 * Gathers every balance-value source behind one object. Each property returns a narrower provider
 * for one area of game configuration, so a consumer can take this single dependency and reach
 * buildings, shops, survivors, weapons, units, missions and more. Nearly every member returns a
 * provider interface that wraps one values object. AvoidColliderConfiguration is the exception and
 * is returned directly.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IBalanceValuesProvider
{
	IBuildingsBalanceValuesProvider Buildings
	{
		get;
	}

	IBuildMenuBalanceValuesProvider BuildMenu
	{
		get;
	}

	/// <summary>
	/// Shop, DecorationShop and CurrencyShop each hand back a ShopBalanceValues object, so all
	/// three shops share one values type and are told apart only by their provider.
	/// </summary>
	IShopBalanceValuesProvider Shop
	{
		get;
	}

	IDecorationShopBalanceValuesProvider DecorationShop
	{
		get;
	}

	ICurrencyShopBalanceValuesProvider CurrencyShop
	{
		get;
	}

	IPlayerLevelBalanceValuesProvider PlayerLevel
	{
		get;
	}

	ISurvivorLevelBalanceValuesProvider SurvivorLevel
	{
		get;
	}

	IVirtualGoodsBalanceValuesProvider VirtualGoods
	{
		get;
	}

	/// <summary>
	/// This provider names its values property UnitGroups rather than UnitGroupsBalanceValues.
	/// </summary>
	IUnitGroupsBalanceValuesProvider UnitGroups
	{
		get;
	}

	IGoldPackagesBalanceValuesProvider GoldPackages
	{
		get;
	}

	/// <summary>
	/// This provider names its values property SpawnArea.
	/// </summary>
	ISpawnAreaBalanceValuesProvider SpawnArea
	{
		get;
	}

	IGridBalanceValuesProvider Grid
	{
		get;
	}

	IPathfindingBalanceValuesProvider Pathfinding
	{
		get;
	}

	IAngryBalanceValuesProvider Angry
	{
		get;
	}

	IDailyOffersBalanceValuesProvider DailyOffers
	{
		get;
	}

	IEnrageBalanceValuesProvider Enrage
	{
		get;
	}

	IRollBalanceValuesProvider Roll
	{
		get;
	}

	ISurvivorDangerBalanceValuesProvider SurvivorDanger
	{
		get;
	}

	IRewardLootsBalanceValuesProvider RewardLoots
	{
		get;
	}

	IRewardBagsBalanceValuesProvider RewardBags
	{
		get;
	}

	ITimeBalanceValuesProvider Time
	{
		get;
	}

	ISurvivorStatsBalanceValuesProvider SurvivorStats
	{
		get;
	}

	IMissionBalanceValuesProvider Missions
	{
		get;
	}

	IMissionDifficultyBalanceValuesProvider MissionDifficulty
	{
		get;
	}

	ISurvivorsBalanceValuesProvider Survivors
	{
		get;
	}

	ISurvivorStarvingBalanceValuesProvider SurvivorStarving
	{
		get;
	}

	IMissionFailBalanceValuesProvider MissionFail
	{
		get;
	}

	IWeaponsBalanceValuesProvider Weapons
	{
		get;
	}

	/// <summary>
	/// Kept apart from Milestones below, which has its own provider and its own values type.
	/// </summary>
	IPlayerMilestoneBalanceValuesProvider PlayerMilestone
	{
		get;
	}

	IConsumablesBalanceValuesProvider Consumables
	{
		get;
	}

	IMaxVillageResourceBalanceValuesProvider MaxVillageResources
	{
		get;
	}

	IConsumableSlotsBalanceValuesProvider ConsumableSlots
	{
		get;
	}

	IEffectsBalanceValuesProvider Effects
	{
		get;
	}

	IEffectTriggersBalanceValuesProvider EffectTriggers
	{
		get;
	}

	IMercenariesBalanceValuesProvider Mercenaries
	{
		get;
	}

	/// <summary>
	/// Crate levels and crates come from two providers with separate values types.
	/// </summary>
	IShopLootCratesLevelsBalanceValuesProvider ShopLootCratesLevels
	{
		get;
	}

	IShopLootCratesBalanceValuesProvider ShopLootCrates
	{
		get;
	}

	IUnitModificatorsBalanceValuesProvider UnitModificators
	{
		get;
	}

	IRushBuildingBalanceValuesProvider RushBuildingCosts
	{
		get;
	}

	INightRestartBalanceValuesProvider NightRestartCosts
	{
		get;
	}

	IWeaponUpgradeCostsBalanceValuesProvider WeaponUpgradeCosts
	{
		get;
	}

	IChargerBalanceValuesProvider Charger
	{
		get;
	}

	IFanaticBalanceValuesProvider Fanatic
	{
		get;
	}

	/// <summary>
	/// The only member here that returns a configuration value instead of a provider interface.
	/// </summary>
	AvoidColliderConfiguration AvoidColliderConfiguration
	{
		get;
	}

	IWeaponDismantleRewardsBalanceValuesProvider WeaponDismantleRewards
	{
		get;
	}

	IProjectilesBalanceValuesProvider Projectiles
	{
		get;
	}

	ILocalNotificationsBalanceValuesProvider LocalNotifications
	{
		get;
	}

	IUnitsBalanceValuesProvider Units
	{
		get;
	}

	ISeasonsBalanceValuesProvider Seasons
	{
		get;
	}

	IWeathersBalanceValuesProvider Weathers
	{
		get;
	}

	IMapBalanceValuesProvider Map
	{
		get;
	}

	/// <summary>
	/// Skill data is split across three providers: skills, weapon cooldown and level unlock.
	/// </summary>
	ISurvivorSkillBalanceValuesProvider SurvivorSkills
	{
		get;
	}

	ISurvivorSkillWeaponCooldownBalanceValuesProvider SurvivorSkillWeaponCooldown
	{
		get;
	}

	ISurvivorSkillLevelUnlockBalanceValuesProvider SurvivorSkillLevelUnlock
	{
		get;
	}

	IDailyLoginBalanceValuesProvider DailyLogin
	{
		get;
	}

	IAutoDefendAIBalanceValuesProvider AutoDefendAI
	{
		get;
	}

	ISurvivorStartMenuBalanceValuesProvider SurvivorStartMenu
	{
		get;
	}

	IRaidModificatorBalanceValuesProvider RaidModificator
	{
		get;
	}

	/// <summary>
	/// This provider returns MilestonesBalanceValues through a property named
	/// MilestoneBalanceValues.
	/// </summary>
	IMilestoneBalanceValuesProvider Milestones
	{
		get;
	}

	IKillGoalBalanceValuesProvider KillGoal
	{
		get;
	}

	ISocialConnectAskAttempsBalanceValuesProvider SocialConnectAskAttemps
	{
		get;
	}
}

}
