/*
 * Collects every balancing section of the game into one serializable object, with one public field
 * per section, so a single serializer pass reads or writes all of them together. The sections are
 * independent of each other. Nothing here validates values or relates one section to another; each
 * section type carries its own rules.
 */
using Entitas.CodeGeneration.Attributes;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Serializable lets Unity's serializer handle the public fields, using each field's name as
    /// its data key, so renaming a field detaches it from existing data.
    /// </summary>
    [Serializable]
    public class BalanceValues
    {
        public BuildingsBalanceValues buildings;
		public BuildMenuBalanceValues buildMenu;
        /// <summary>
        /// shop, currencyShop and decorationShop share ShopBalanceValues, so a change to that type
        /// reshapes all three sections at once.
        /// </summary>
        public ShopBalanceValues shop;
        public GoldPackagesBalanceValues goldPackages;
        public ShopBalanceValues currencyShop;
        public ShopBalanceValues decorationShop;
        public WeaponsBalanceValues weapons;
        /// <summary>
        /// The field name is singular while its type is plural; the field name, not the type name,
        /// is what the serialized data must match.
        /// </summary>
        public ProjectilesBalanceValues projectile;
        public SurvivorsBalanceValues survivors;
        public SurvivorStatsBalanceValues survivorStats;
        public SurvivorLevelBalanceValues survivorLevels;
		public BuildExperienceBalanceValues buildExperience;
        public ConsumablesBalanceValues consumables;
        public UnitsBalanceValues units;
        public UnitGroupsBalanceValues unitGroups;
        public SpawnAreaBalanceValues spawnArea;
        public PlayerLevelBalanceValues playerLevel;
        public AvoidColliderConfiguration avoidColliderConfiguration;
        public VillagesBalanceValues villages;
        public DailyOffersBalanceValues dailyOffers;
        public RewardLootsBalanceValues rewardLoots;
		public RewardBagsBalanceValues rewardBags;
		public KillGoalBalanceValues killGoal;
        public CostFieldCostBalanceValues costFieldCost;
        public AngryBalanceValues angry;
        public EnrageBalanceValues enrage;
        public RollBalanceValues roll;
        public SurvivorDangerBalanceValues survivorDanger;
        public TimeBalanceValues time;
        public GridBalanceValues grid;
        public PathfindingBalanceValues pathfinding;
        public UnitModificatorsBalanceValues unitModificators;
        public ChargerBalanceValues charger;
        public FanaticBalanceValues fanatic;
        public MissionsBalanceValues missions;
        public MissionsDifficultyBalanceValues missionDifficulty;
        public MissionFailBalanceValues missionFail;
        public SurvivorStarvingBalanceValues survivorStarving;
        public PlayerMilestoneBalanceValues playerMilestone;
        public MaxVillageResourcesBalanceValues maxVillageResources;
        public ConsumableSlotsBalanceValues consumableSlots;
        public EffectsBalanceValues effects;
        public EffectTriggersBalanceValues effectTriggers;
        public MercenariesBalanceValues mercenaries;
        public ShopLootCratesLevelsBalanceValues shopLootCratesLevels;
        public ShopLootCratesBalanceValues shopLootCrates;
        public VirtualGoodsBalanceValues virtualGoods;
        public TutorialBalanceValues tutorial;
        public PlayerConfigBalanceValues playerConfigs;
        /// <summary>
        /// These two field names end in Costs while their types do not; the data keys follow the
        /// field names.
        /// </summary>
        public RushBuildingBalanceValues rushBuildingCosts;
        public NightRestartBalanceValues nightRestartCosts;
        public WeaponUpgradeCostsBalanceValues weaponUpgradeCosts;
        public WeaponDismantleRewardsBalanceValues weaponDismantleRewards;
        public LocalNotificationsBalanceValues localNotifications;
        public SeasonsBalanceValues seasons;
        public WeathersBalanceValues weathers;
        public MapBalanceValues map;
        public SurvivorSkillsBalanceValues survivorSkills;
        public SurvivorSkillWeaponCooldownBalanceValues survivorSkillWeaponCooldown;
        public SurvivorSkillLevelUnlockBalanceValues survivorSkillLevelUnlock;
        public SurvivorStartMenuBalanceValues survivorStartMenu;
        public AutoDefendAIBalanceValues autoDefendAI;
        public DailyLoginBalanceValues dailyLogin;
        public RaidModificatorBalanceValues raidModificator;
		public MilestonesBalanceValues milestones;
		/// <summary>
		/// The field name's spelling is the serialized key, so correcting it breaks loading of
		/// existing data.
		/// </summary>
		public SocialConnectAskAttempsBalanceValues socialConnectAskAttemps;
	}
}
