/*
 * Gathers every meta-game balance loader into one Entitas feature, handing each sub-feature the
 * meta context and its own section of the balance provider. Entitas runs child systems in the
 * order they are added, so this list is also the load order. Any loader that looks up entities
 * made by another loader must stay after it. Only the building sub-feature receives the core
 * context and the requirements factory. Only the weapon dismantle rewards sub-feature receives the
 * two Unity-side services.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// As an Entitas Feature, its Initialize and Execute calls are passed on to each added child in
    /// turn.
    /// </summary>
    public class BalanceValuesFeature : Feature
    {
        /// <summary>
        /// The balance provider is only split into its sections here; each sub-feature gets the
        /// meta context plus the section it loads.
        /// </summary>
        public BalanceValuesFeature(MetaContext metaContext,
            CoreContext coreContext,
            IBalanceValuesProvider balanceValuesProvider,
            IRequirementsFactory requirementsFactory,
            INightLoader nightLoader,
            IRandomNumberService randomNumberService,
            TalmeRa.SurvivalCity.Unity.IBalanceValueDataService balanceValueDataService,
            TalmeRa.SurvivalCity.Unity.IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            // Kept first because the build menu loader added next finds buildings through
            // GetEntityWithBuildingBalanceValues. That lookup returns null for any building this
            // feature has not yet created.
            Add(new BuildingBalanceValuesFeature(metaContext, coreContext, balanceValuesProvider.Buildings, requirementsFactory));
            // Menu positions come from the order of items in the build menu section, not from the
            // order in which buildings were loaded.
            Add(new BuildMenuBalanceValuesFeature(metaContext, balanceValuesProvider.BuildMenu));
            Add(new ShopBalanceValuesFeature(metaContext, balanceValuesProvider.Shop));
            Add(new VirtualGoodsBalanceValuesFeature(metaContext, balanceValuesProvider.VirtualGoods));
            // Gold packages load before the currency shop on the next line. That loader falls back
            // to GetEntityWithGoldPackageBalanceValues for templates that are not in-app purchase
            // products.
            Add(new GoldPackageBalanceValuesFeature(metaContext, balanceValuesProvider.GoldPackages));
            // Its loader needs an existing shop-data or gold-package entity for every listed
            // template, because it only replaces a component and never creates entities.
            Add(new CurrencyShopBalanceValuesFeature(metaContext, balanceValuesProvider.CurrencyShop));
            Add(new SurvivorBalanceValuesFeature(metaContext, balanceValuesProvider.Survivors));
            Add(new MercenaryBalanceValuesFeature(metaContext, balanceValuesProvider.Mercenaries));
            Add(new PlayerLevelBalanceValuesFeature(metaContext, balanceValuesProvider.PlayerLevel));
            Add(new SurvivorLevelBalanceValuesFeature(metaContext, balanceValuesProvider.SurvivorLevel));
            Add(new SpawnAreaBalanceValuesFeature(metaContext, balanceValuesProvider.SpawnArea));
            Add(new UnitGroupsBalanceValuesFeature(metaContext, balanceValuesProvider.UnitGroups));
            Add(new PhysicsBalanceValuesFeature(metaContext, balanceValuesProvider.AvoidColliderConfiguration));
            Add(new GridBalanceValuesFeature(metaContext, balanceValuesProvider.Grid));
            Add(new PathfindingBalanceValuesFeature(metaContext, balanceValuesProvider.Pathfinding));
            Add(new AngryBalanceValuesFeature(metaContext, balanceValuesProvider.Angry));
            Add(new DailyOfferBalanceValuesFeature(metaContext, balanceValuesProvider.DailyOffers));
            Add(new EnrageBalanceValuesFeature(metaContext, balanceValuesProvider.Enrage));
            Add(new RewardLootBalanceValuesFeature(metaContext, balanceValuesProvider.RewardLoots));
            Add(new RollBalanceValuesFeature(metaContext, balanceValuesProvider.Roll));
            Add(new SurvivorDangerBalanceValuesFeature(metaContext, balanceValuesProvider.SurvivorDanger));
            Add(new TimeBalanceValuesFeature(metaContext, balanceValuesProvider.Time));
            Add(new SurvivorStatsBalanceValuesFeature(metaContext, balanceValuesProvider.SurvivorStats));
            // Missions take three provider sections at once, so mission, difficulty and failure
            // values reach one sub-feature together.
            Add(new MissionBalanceValuesFeature(metaContext, balanceValuesProvider.Missions, balanceValuesProvider.MissionDifficulty, balanceValuesProvider.MissionFail));
            Add(new SurvivorStarvingBalanceValuesFeature(metaContext, balanceValuesProvider.SurvivorStarving));
            Add(new WeaponsBalanceValuesFeature(metaContext, balanceValuesProvider.Weapons));
            Add(new PlayerMilestoneBalanceValuesFeature(metaContext, balanceValuesProvider.PlayerMilestone));
            Add(new WeaponUpgradeCostsBalanceValuesFeature(metaContext, balanceValuesProvider.WeaponUpgradeCosts));
            // Consumables whose upgrade data is flagged as first get an extra marker component in
            // this loader.
            Add(new ConsumablesBalanceValuesFeature(metaContext, balanceValuesProvider.Consumables));
            Add(new MaxVillageResourceBalanceValuesFeature(metaContext, balanceValuesProvider.MaxVillageResources));
            // Slot ids from this section are one-based and are derived from each slot's array
            // index.
            Add(new ConsumableSlotsBalanceValuesFeature(metaContext, balanceValuesProvider.ConsumableSlots));
            Add(new EffectsBalanceValuesFeature(metaContext, balanceValuesProvider.Effects));
            Add(new EffectTriggersBalanceValuesFeature(metaContext, balanceValuesProvider.EffectTriggers));
            Add(new ShopLootCratesLevelsBalanceValuesFeature(metaContext, balanceValuesProvider.ShopLootCratesLevels));
            Add(new ShopLootCratesBalanceValuesFeature(metaContext, balanceValuesProvider.ShopLootCrates));
            Add(new DecorationShopBalanceValuesFeature(metaContext, balanceValuesProvider.DecorationShop));
            Add(new UnitModificatorsBalanceValuesFeature(metaContext, balanceValuesProvider.UnitModificators));
            Add(new RushBuildingBalanceValuesFeature(metaContext, balanceValuesProvider.RushBuildingCosts));
            Add(new NightRestartBalanceValuesFeature(metaContext, balanceValuesProvider.NightRestartCosts));
            // Charger values end up as a single context-wide component rather than as data on
            // separate entities.
            Add(new ChargerBalanceValuesFeature(metaContext, balanceValuesProvider.Charger));
            Add(new FanaticBalanceValuesFeature(metaContext, balanceValuesProvider.Fanatic));
            // The only sub-feature that also receives the two Unity-side services passed into this
            // constructor.
            Add(new WeaponDismantleRewardsBalanceValuesFeature(metaContext, balanceValuesProvider.WeaponDismantleRewards, balanceValueDataService, rewardBagBalanceValuesService));
            Add(new ProjectilesBalanceValuesFeature(metaContext, balanceValuesProvider.Projectiles));
            Add(new LocalNotificationsBalanceValuesFeature(metaContext, balanceValuesProvider.LocalNotifications));
            Add(new UnitBalanceValuesFeature(metaContext, balanceValuesProvider.Units));
            Add(new SeasonsBalanceValuesFeature(metaContext, balanceValuesProvider.Seasons));
            Add(new WeathersBalanceValuesFeature(metaContext, balanceValuesProvider.Weathers));
            Add(new SurvivorSkillWeaponCooldownBalanceValuesFeature(metaContext, balanceValuesProvider.SurvivorSkillWeaponCooldown));
            Add(new SurvivorSkillBalanceValuesFeature(metaContext, balanceValuesProvider.SurvivorSkills));
            Add(new SurvivorSkillLevelUnlockBalanceValuesFeature(metaContext, balanceValuesProvider.SurvivorSkillLevelUnlock));
            Add(new MapBalanceValuesFeature(metaContext, balanceValuesProvider.Map));
            Add(new DailyLoginBalanceValuesFeature(metaContext, balanceValuesProvider.DailyLogin));
            Add(new SurvivorStartMenuBalanceValuesFeature(metaContext, balanceValuesProvider.SurvivorStartMenu));
            Add(new AutoDefendAIBalanceValuesFeature(metaContext, balanceValuesProvider.AutoDefendAI));
            Add(new RaidModificatorBalanceValuesFeature(metaContext, balanceValuesProvider.RaidModificator));
            Add(new MilestoneBalanceValuesFeature(metaContext, balanceValuesProvider.Milestones));
            Add(new KillGoalBalanceValuesFeature(metaContext, balanceValuesProvider.KillGoal));
            Add(new SocialConnectAskAttempsBalanceValuesFeature(metaContext, balanceValuesProvider.SocialConnectAskAttemps));
        }
    }
}
