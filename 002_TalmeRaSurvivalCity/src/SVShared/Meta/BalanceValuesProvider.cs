/*
 * Builds one read-only access point for all game balance data. The constructor receives a single
 * BalanceValues object, takes each of its sections and wraps it in a small provider whose only job
 * is to hand that section back through one property. Callers go through the aggregate's
 * properties, such as Buildings, Shop or Missions, and then read the wrapped section from that
 * provider. Nothing is computed or validated anywhere in this file: each provider stores what it
 * is given and returns it unchanged. Every public member is filled during construction and none
 * can be reassigned from outside, so using a different BalanceValues means building a new
 * aggregate.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	/// <summary>
	/// Aggregate behind IBalanceValuesProvider. Each balance section is exposed as a property typed
	/// as its provider interface, so readers see only the interface and never the concrete wrapper
	/// classes below.
	/// </summary>
	public class BalanceValuesProvider : IBalanceValuesProvider
	{
	    private IBuildingsBalanceValuesProvider buildingsBalanceValuesProvider;
	    private IBuildMenuBalanceValuesProvider buildMenuBalanceValuesProvider;
	    private IShopBalanceValuesProvider shopBalanceValuesProvider;
	    private IGoldPackagesBalanceValuesProvider goldPackagesBalanceValuesProvider;
	    private IPlayerLevelBalanceValuesProvider playerLevelBalanceValuesProvider;
	    private ISurvivorLevelBalanceValuesProvider survivorLevelBalanceValuesProvider;
	    private IUnitGroupsBalanceValuesProvider unitGroupsBalanceValuesProvider;
	    private ISpawnAreaBalanceValuesProvider spawnAreaBalanceValuesProvider;
	    private IRollBalanceValuesProvider rollBalanceValuesProvider;
	    private ISurvivorDangerBalanceValuesProvider survivorDangerBalanceValuesProvider;
	    private ITimeBalanceValuesProvider timeBalanceValuesProvider;
	    private ISurvivorStatsBalanceValuesProvider survivorStatsBalanceValuesProvider;
	    private IMissionBalanceValuesProvider missionBalanceValuesProvider;
	    private IMissionDifficultyBalanceValuesProvider missionDifficultyBalanceValuesProvider;
	    private ISurvivorsBalanceValuesProvider survivorsBalanceValuesProvider;
	    private ISurvivorStarvingBalanceValuesProvider survivorStarvingBalanceValuesProvider;
	    private IMissionFailBalanceValuesProvider missionFailBalanceValuesProvider;
	    private IWeaponsBalanceValuesProvider weaponsBalanceValuesProvider;
	    private IPlayerMilestoneBalanceValuesProvider playerMilestoneBalanceValuesProvider;
	    private IConsumablesBalanceValuesProvider consumablesBalanceValuesProvider;
	    private IMaxVillageResourceBalanceValuesProvider maxVillageResourcesBalanceValuesProvider;
	    private IConsumableSlotsBalanceValuesProvider consumableSlotsBalanceValuesProvider;
	    private IEffectsBalanceValuesProvider effectsBalanceValuesProvider;
	    private IEffectTriggersBalanceValuesProvider effectTriggersBalanceValuesProvider;
	    private IMercenariesBalanceValuesProvider mercenariesBalanceValuesProvider;
	    private IShopLootCratesLevelsBalanceValuesProvider shopLootCratesLevelsBalanceValuesProvider;
	    private IShopLootCratesBalanceValuesProvider shopLootCratesBalanceValuesProvider;
	    private IVirtualGoodsBalanceValuesProvider virtualGoodsBalanceValuesProvider;
	    private IDecorationShopBalanceValuesProvider decorationShopBalanceValuesProvider;
	    private IDailyOffersBalanceValuesProvider dailyOffersBalanceValuesProvider;
	    private IRewardLootsBalanceValuesProvider rewardLootsBalanceValuesProvider;
	    private IRewardBagsBalanceValuesProvider rewardBagsBalanceValuesProvider;
	    private IUnitModificatorsBalanceValuesProvider unitModificatorsBalanceValuesProvider;
	    private IRushBuildingBalanceValuesProvider rushBuildingBalanceValuesProvider;
	    private AvoidColliderConfiguration avoidColliderConfiguration;
	    private IProjectilesBalanceValuesProvider projectilesBalanceValuesProvider;
	    private ISurvivorSkillBalanceValuesProvider survivorSkillBalanceValuesProvider;
	    private ISurvivorSkillWeaponCooldownBalanceValuesProvider survivorSkillWeaponCooldownBalanceValuesProvider;
	    private ISurvivorSkillLevelUnlockBalanceValuesProvider survivorSkillLevelUnlockBalanceValuesProvider;
	    private IRaidModificatorBalanceValuesProvider raidModificatorBalanceValuesProvider;
        /// <summary>
        /// Public members have private setters and are assigned only in the constructor below.
        /// After construction, each one keeps the provider it was given. Adding a new section means
        /// adding a property here and a matching assignment in the constructor, or the property
        /// stays at its default.
        /// </summary>
        public IDailyLoginBalanceValuesProvider DailyLogin { get; private set; }
		public ISeasonsBalanceValuesProvider Seasons { get; private set; }
		public IWeathersBalanceValuesProvider Weathers { get; private set; }
		public IBuildingsBalanceValuesProvider Buildings { get; private set; }
		public IBuildMenuBalanceValuesProvider BuildMenu { get; private set; }
		public IGoldPackagesBalanceValuesProvider GoldPackages { get; private set; }
		public IShopBalanceValuesProvider Shop { get; private set; }
		public IDecorationShopBalanceValuesProvider DecorationShop { get; private set; }
		public IRewardLootsBalanceValuesProvider RewardLoots { get; private set; }

		public IRewardBagsBalanceValuesProvider RewardBags { get; private set; }

		public IDailyOffersBalanceValuesProvider DailyOffers { get; private set; }

		private ICurrencyShopBalanceValuesProvider currencyShopBalanceValuesProvider;
	    /// <summary>
	    /// CurrencyShop wraps a ShopBalanceValues section, the same section type that
	    /// DecorationShop wraps. Both expose shop-shaped data, each taken from a different field of
	    /// BalanceValues.
	    /// </summary>
	    public ICurrencyShopBalanceValuesProvider CurrencyShop { get; private set; }
        public IVirtualGoodsBalanceValuesProvider VirtualGoods { get; private set; }

		public IPlayerLevelBalanceValuesProvider PlayerLevel { get; private set; }
	    public ISurvivorLevelBalanceValuesProvider SurvivorLevel { get; private set; }

        public IUnitGroupsBalanceValuesProvider UnitGroups { get; private set; }

		public ISpawnAreaBalanceValuesProvider SpawnArea { get; private set; }

	    private IGridBalanceValuesProvider gridBalanceValuesProvider;
        public IGridBalanceValuesProvider Grid { get; private set; }

	    private IPathfindingBalanceValuesProvider pathfindingBalanceValuesProvider;
        public IPathfindingBalanceValuesProvider Pathfinding { get; private set; }
	    private IAngryBalanceValuesProvider angryBalanceValuesProvider;
	    private IEnrageBalanceValuesProvider enrageBalanceValuesProvider;

		public IAngryBalanceValuesProvider Angry { get; private set; }
		public IEnrageBalanceValuesProvider Enrage { get; private set; }
		public IRollBalanceValuesProvider Roll { get; private set; }

		public ISurvivorDangerBalanceValuesProvider SurvivorDanger { get; private set; }

		public ITimeBalanceValuesProvider Time { get; private set; }

		public ISurvivorStatsBalanceValuesProvider SurvivorStats { get; private set; }

		public IMissionBalanceValuesProvider Missions { get; private set; }
		public IMissionDifficultyBalanceValuesProvider MissionDifficulty { get; private set; }
		/// <summary>
		/// Unlike its neighbours this is not a provider interface. The constructor assigns
		/// balanceValues.avoidColliderConfiguration to it directly, so readers get the section type
		/// itself with no wrapper around it.
		/// </summary>
		public AvoidColliderConfiguration AvoidColliderConfiguration { get; private set; }
		public ISurvivorsBalanceValuesProvider Survivors { get; private set; }
		
		public ISurvivorStarvingBalanceValuesProvider SurvivorStarving { get; private set; }

		public IMissionFailBalanceValuesProvider MissionFail { get; private set; }

		public IWeaponsBalanceValuesProvider Weapons { get; private set; }

		public IPlayerMilestoneBalanceValuesProvider PlayerMilestone { get; private set; }

		public IConsumablesBalanceValuesProvider Consumables { get; private set; }

		public IMaxVillageResourceBalanceValuesProvider MaxVillageResources { get; private set; }
		public IConsumableSlotsBalanceValuesProvider ConsumableSlots { get; private set; }
		public IEffectsBalanceValuesProvider Effects { get; private set; }
		public IEffectTriggersBalanceValuesProvider EffectTriggers { get; private set; }
		public IMercenariesBalanceValuesProvider Mercenaries { get; private set; }
		public IShopLootCratesLevelsBalanceValuesProvider ShopLootCratesLevels { get; private set; }
		public IShopLootCratesBalanceValuesProvider ShopLootCrates { get; private set; }
		public IUnitModificatorsBalanceValuesProvider UnitModificators { get; private set; }
		public IRushBuildingBalanceValuesProvider RushBuildingCosts { get; private set; }
		public INightRestartBalanceValuesProvider NightRestartCosts { get; private set; }
		public IChargerBalanceValuesProvider Charger { get; private set; }
		public IFanaticBalanceValuesProvider Fanatic { get; private set; }
		
		private IMapBalanceValuesProvider mapBalanceValuesProvider;
		
		/// <summary>
		/// Map, WeaponUpgradeCosts, WeaponDismantleRewards and LocalNotifications are
		/// expression-bodied getters over private fields rather than auto-properties. Their fields
		/// are set in the constructor like every other member, so callers cannot tell the two
		/// styles apart.
		/// </summary>
		public IMapBalanceValuesProvider Map => mapBalanceValuesProvider;
		
		private IWeaponUpgradeCostsBalanceValuesProvider weaponUpgradeCostsBalanceValuesProvider;
		/// <summary>
		/// Reads weaponUpgradeCostsBalanceValuesProvider on every access. With no setter, the
		/// constructor has to assign the field, not the property.
		/// </summary>
		public IWeaponUpgradeCostsBalanceValuesProvider WeaponUpgradeCosts => weaponUpgradeCostsBalanceValuesProvider;

		
		private IWeaponDismantleRewardsBalanceValuesProvider weaponDismantleRewardsBalanceValuesProvider;
		public IWeaponDismantleRewardsBalanceValuesProvider WeaponDismantleRewards => weaponDismantleRewardsBalanceValuesProvider;
		public IProjectilesBalanceValuesProvider Projectiles { get; private set; }

		private ILocalNotificationsBalanceValuesProvider localNotificationsBalanceValuesProvider;
		/// <summary>
		/// Returns the field assigned from balanceValues.localNotifications. If that assignment
		/// were removed, this getter would return null.
		/// </summary>
		public ILocalNotificationsBalanceValuesProvider LocalNotifications => localNotificationsBalanceValuesProvider;

		public IUnitsBalanceValuesProvider Units { get; private set; }

        public ISurvivorSkillBalanceValuesProvider SurvivorSkills { get; private set; }
	    public ISurvivorSkillWeaponCooldownBalanceValuesProvider SurvivorSkillWeaponCooldown { get; private set; }

        public ISurvivorSkillLevelUnlockBalanceValuesProvider SurvivorSkillLevelUnlock { get; private set; }

        public IAutoDefendAIBalanceValuesProvider AutoDefendAI { get; private set; }

        private ISurvivorStartMenuBalanceValuesProvider survivorStartMenuBalanceValuesProvider;
        public ISurvivorStartMenuBalanceValuesProvider SurvivorStartMenu { get; private set; }

        public IRaidModificatorBalanceValuesProvider RaidModificator { get; private set; }

        private IMilestoneBalanceValuesProvider milestoneBalanceValuesProvider;
        public IMilestoneBalanceValuesProvider Milestones { get; private set; }

        public IKillGoalBalanceValuesProvider KillGoal { get; private set; }

        public ISocialConnectAskAttempsBalanceValuesProvider SocialConnectAskAttemps { get; private set; }

        /// <summary>
        /// Takes the whole balance data and passes one field of it at a time to a matching provider
        /// constructor. Each provider constructor only stores its argument and none of them reads
        /// another section, so the order of these assignments has no effect. There are no null or
        /// consistency checks: whatever a section holds is stored as is and only shows up when a
        /// caller reads it through the provider.
        /// </summary>
        public BalanceValuesProvider(BalanceValues balanceValues)
		{
		    // Each right-hand name is a field of BalanceValues. Most match the property they feed,
		    // but some do not, so check both sides when renaming either one.
		    Buildings = new BuildingsBalanceValuesProvider(balanceValues.buildings);
		    BuildMenu = new BuildMenuBalanceValuesProvider(balanceValues.buildMenu);
		    Shop = new ShopBalanceValuesProvider(balanceValues.shop);
		    GoldPackages = new GoldPackagesBalanceValuesProvider(balanceValues.goldPackages);
		    // currencyShop has to be a ShopBalanceValues, because that is the type the
		    // CurrencyShopBalanceValuesProvider constructor further down accepts.
		    CurrencyShop = new CurrencyShopBalanceValuesProvider(balanceValues.currencyShop);
		    PlayerLevel = new PlayerLevelBalanceValuesProvider(balanceValues.playerLevel);
		    // The source field is the plural survivorLevels, while the property it feeds is the
		    // singular SurvivorLevel.
		    SurvivorLevel = new SurvivorLevelBalanceValuesProvider(balanceValues.survivorLevels);
		    UnitGroups = new UnitGroupsBalanceValuesProvider(balanceValues.unitGroups);
		    SpawnArea = new SpawnAreaBalanceValuesProvider(balanceValues.spawnArea);
		    Grid = new GridBalanceValuesProvider(balanceValues.grid);
		    // PathfindingBalanceValuesProvider is declared in the outer SVShared namespace. It
		    // resolves here without a using directive because Meta is nested inside SVShared.
		    Pathfinding = new PathfindingBalanceValuesProvider(balanceValues.pathfinding);
		    Angry = new AngryBalanceValuesProvider(balanceValues.angry);
		    Enrage = new EnrageBalanceValuesProvider(balanceValues.enrage);
		    Roll = new RollBalanceValuesProvider(balanceValues.roll);
		    SurvivorDanger = new SurvivorDangerBalanceValuesProvider(balanceValues.survivorDanger);
		    Time = new TimeBalanceValuesProvider(balanceValues.time);
		    // The only section assigned without a provider, so the AvoidColliderConfiguration
		    // property exposes the section type directly.
		    AvoidColliderConfiguration = balanceValues.avoidColliderConfiguration;
		    SurvivorStats = new SurvivorStatsBalanceValuesProvider(balanceValues.survivorStats);
		    Missions = new MissionBalanceValuesProvider(balanceValues.missions);
		    MissionDifficulty = new MissionDifficultyBalanceValuesProvider(balanceValues.missionDifficulty);
		    Survivors = new SurvivorsBalanceValuesProvider(balanceValues.survivors);
		    SurvivorStarving = new SurvivorStarvingBalanceValuesProvider(balanceValues.survivorStarving);
		    MissionFail = new MissionFailBalanceValuesProvider(balanceValues.missionFail);
		    Weapons = new WeaponsBalanceValuesProvider(balanceValues.weapons);
		    PlayerMilestone = new PlayerMilestoneBalanceValuesProvider(balanceValues.playerMilestone);
		    Consumables = new ConsumablesBalanceValuesProvider(balanceValues.consumables);
		    MaxVillageResources = new MaxVillageResourceBalanceValuesProvider(balanceValues.maxVillageResources);
		    ConsumableSlots = new ConsumableSlotsBalanceValuesProvider(balanceValues.consumableSlots);
		    // EffectTriggers is built before Effects, but neither constructor reads the other, so
		    // swapping these two lines changes nothing.
		    EffectTriggers = new EffectTriggersBalanceValuesProvider(balanceValues.effectTriggers);
		    Effects = new EffectsBalanceValuesProvider(balanceValues.effects);
		    Mercenaries = new MercenariesBalanceValuesProvider(balanceValues.mercenaries);
		    ShopLootCratesLevels = new ShopLootCratesLevelsBalanceValuesProvider(balanceValues.shopLootCratesLevels);
		    ShopLootCrates = new ShopLootCratesBalanceValuesProvider(balanceValues.shopLootCrates);
		    VirtualGoods = new VirtualGoodsBalanceValuesProvider(balanceValues.virtualGoods);
		    // decorationShop has to be a ShopBalanceValues, the type
		    // DecorationShopBalanceValuesProvider accepts.
		    DecorationShop = new DecorationShopBalanceValuesProvider(balanceValues.decorationShop);
		    DailyOffers = new DailyOffersBalanceValuesProvider(balanceValues.dailyOffers);
		    RewardLoots = new RewardLootsBalanceValuesProvider(balanceValues.rewardLoots);
		    RewardBags = new RewardBagsBalanceValuesProvider(balanceValues.rewardBags);
		    UnitModificators = new UnitModificatorsBalanceValuesProvider(balanceValues.unitModificators);
		    RushBuildingCosts = new RushBuildingBalanceValuesProvider(balanceValues.rushBuildingCosts);
		    NightRestartCosts = new NightRestartBalanceValuesProvider(balanceValues.nightRestartCosts);
		    Charger = new ChargerBalanceValuesProvider(balanceValues.charger);
		    Fanatic = new FanaticBalanceValuesProvider(balanceValues.fanatic);
		    // Stored in the private field that the WeaponUpgradeCosts getter reads. The property
		    // has no setter, so it cannot be assigned directly.
		    weaponUpgradeCostsBalanceValuesProvider = new WeaponUpgradeCostsBalanceValuesProvider(balanceValues.weaponUpgradeCosts);
		    weaponDismantleRewardsBalanceValuesProvider = new WeaponDismantleRewardsBalanceValuesProvider(balanceValues.weaponDismantleRewards);
		    // The source field is the singular projectile, even though the property is
		    // Projectiles.
		    Projectiles = new ProjectilesBalanceValuesProvider(balanceValues.projectile);
		    // Like the pathfinding provider, this class lives in SVShared rather than Meta and is
		    // resolved through the enclosing namespace.
		    localNotificationsBalanceValuesProvider = new LocalNotificationsBalanceValuesProvider(balanceValues.localNotifications);
		    Units = new UnitsBalanceValuesProvider(balanceValues.units);
		    Seasons = new SeasonsBalanceValuesProvider(balanceValues.seasons);
		    Weathers = new WeathersBalanceValuesProvider(balanceValues.weathers);
		    // Fills the field behind the Map getter. Without this line, Map would return null.
		    mapBalanceValuesProvider = new MapBalanceValuesProvider(balanceValues.map);
		    SurvivorSkills = new SurvivorSkillBalanceValuesProvider(balanceValues.survivorSkills);
		    SurvivorSkillWeaponCooldown = new SurvivorSkillWeaponCooldownBalanceValuesProvider(balanceValues.survivorSkillWeaponCooldown);
		    SurvivorSkillLevelUnlock = new SurvivorSkillLevelUnlockBalanceValuesProvider(balanceValues.survivorSkillLevelUnlock);
		    DailyLogin = new DailyLoginBalanceValuesProvider(balanceValues.dailyLogin);
		    AutoDefendAI = new AutoDefendAIBalanceValuesProvider(balanceValues.autoDefendAI);
		    SurvivorStartMenu = new SurvivorStartMenuBalanceValuesProvider(balanceValues.survivorStartMenu);
		    RaidModificator = new RaidModificatorBalanceValuesProvider(balanceValues.raidModificator);
		    Milestones = new MilestoneBalanceValuesProvider(balanceValues.milestones);
		    KillGoal = new KillGoalBalanceValuesProvider(balanceValues.killGoal);
		    // SocialConnectAskAttemps uses this exact spelling for both the property and the
		    // source field, so any rename has to change both.
		    SocialConnectAskAttemps = new SocialConnectAskAttempsBalanceValuesProvider(balanceValues.socialConnectAskAttemps);
        }
	
	}


	/// <summary>
	/// Every class from here on follows one pattern: the constructor receives a single section and
	/// stores it, and one getter returns it unchanged. Only some are marked [Serializable], which
	/// lets serializers that honour that attribute include the stored section field.
	/// </summary>
	[Serializable]
    public class BuildingsBalanceValuesProvider : IBuildingsBalanceValuesProvider
    {
	    private BuildingsBalanceValues buildingsBalanceValues;

        public BuildingsBalanceValuesProvider(BuildingsBalanceValues buildingsBalanceValues)
        {
            this.buildingsBalanceValues = buildingsBalanceValues;
        }

	    /// <summary>
	    /// Returns the stored section as is. Nothing here checks it or reacts when it is read.
	    /// </summary>
	    public BuildingsBalanceValues BuildingsBalanceValues => buildingsBalanceValues;
    }

	/// <summary>
	/// Same store-and-return pattern without [Serializable]. BalanceValuesProvider passes it
	/// balanceValues.buildMenu.
	/// </summary>
	public class BuildMenuBalanceValuesProvider : IBuildMenuBalanceValuesProvider
	{
		private BuildMenuBalanceValues buildMenuBalanceValues;

		public BuildMenuBalanceValuesProvider(BuildMenuBalanceValues buildMenuBalanceValues)
		{
			this.buildMenuBalanceValues = buildMenuBalanceValues;
		}

		public BuildMenuBalanceValues BuildMenuBalanceValues => buildMenuBalanceValues;
	}

	/// <summary>
	/// Uses an auto-property with a private setter instead of an explicit field. The behaviour is
	/// the same: the constructor is the only code that writes it.
	/// </summary>
	public class ChargerBalanceValuesProvider : IChargerBalanceValuesProvider
	{
		public ChargerBalanceValuesProvider(ChargerBalanceValues chargerBalanceValues)
		{
			this.ChargerBalanceValues = chargerBalanceValues;
		}
		
		public ChargerBalanceValues ChargerBalanceValues { get; private set; }
	}

	public class ConsumablesBalanceValuesProvider : IConsumablesBalanceValuesProvider
	{
		public ConsumablesBalanceValuesProvider(ConsumablesBalanceValues consumablesBalanceValues)
		{
			this.ConsumablesBalanceValues = consumablesBalanceValues;
		}
		
		public ConsumablesBalanceValues ConsumablesBalanceValues { get; private set; }
	}
	
	public class ConsumableSlotsBalanceValuesProvider : IConsumableSlotsBalanceValuesProvider
	{
		public ConsumableSlotsBalanceValuesProvider(ConsumableSlotsBalanceValues consumableSlotsBalanceValues)
		{
			this.ConsumableSlotsBalanceValues = consumableSlotsBalanceValues;
		}
		
		public ConsumableSlotsBalanceValues ConsumableSlotsBalanceValues { get; private set; }
	}
	
	/// <summary>
	/// Takes a ShopBalanceValues rather than a type of its own, so any shop-shaped section can be
	/// passed in. BalanceValuesProvider passes balanceValues.currencyShop.
	/// </summary>
	public class CurrencyShopBalanceValuesProvider : ICurrencyShopBalanceValuesProvider
	{
		private ShopBalanceValues currencyShopBalanceValues;

		public CurrencyShopBalanceValuesProvider(ShopBalanceValues currencyShopBalanceValues)
		{
			this.currencyShopBalanceValues = currencyShopBalanceValues;
		}

		public ShopBalanceValues CurrencyShopBalanceValues => currencyShopBalanceValues;
	}

	public class DailyLoginBalanceValuesProvider : IDailyLoginBalanceValuesProvider
	{
		public DailyLoginBalanceValuesProvider(DailyLoginBalanceValues dailyLoginBalanceValues)
		{
			this.DailyLoginBalanceValues = dailyLoginBalanceValues;
		}
		
		public DailyLoginBalanceValues DailyLoginBalanceValues { get; private set; }
	}

	public class DailyOffersBalanceValuesProvider : IDailyOffersBalanceValuesProvider
	{
		private DailyOffersBalanceValues dailyOffersBalanceValues;

		public DailyOffersBalanceValuesProvider(DailyOffersBalanceValues dailyOffersBalanceValues)
		{
			this.dailyOffersBalanceValues = dailyOffersBalanceValues;
		}

		public DailyOffersBalanceValues DailyOffersBalanceValues => dailyOffersBalanceValues;
	}

	/// <summary>
	/// Wraps the same ShopBalanceValues type as CurrencyShopBalanceValuesProvider but exposes it
	/// under the property name ShopBalanceValues. BalanceValuesProvider passes it
	/// balanceValues.decorationShop.
	/// </summary>
	public class DecorationShopBalanceValuesProvider : IDecorationShopBalanceValuesProvider
	{
		private ShopBalanceValues shopBalanceValues;

		public DecorationShopBalanceValuesProvider(ShopBalanceValues shopBalanceValues)
		{
			this.shopBalanceValues = shopBalanceValues;
		}

		public ShopBalanceValues ShopBalanceValues => shopBalanceValues;
	}

	public class EffectsBalanceValuesProvider : IEffectsBalanceValuesProvider
	{
		private EffectsBalanceValues effectsBalanceValues;

		public EffectsBalanceValuesProvider(EffectsBalanceValues effectsBalanceValues)
		{
			this.effectsBalanceValues = effectsBalanceValues;
		}

		public EffectsBalanceValues EffectsBalanceValues => effectsBalanceValues;
	}

	public class EffectTriggersBalanceValuesProvider : IEffectTriggersBalanceValuesProvider
	{
		private EffectTriggersBalanceValues effectTriggersBalanceValues;

		public EffectTriggersBalanceValuesProvider(EffectTriggersBalanceValues effectTriggersBalanceValues)
		{
			this.effectTriggersBalanceValues = effectTriggersBalanceValues;
		}

		public EffectTriggersBalanceValues EffectTriggersBalanceValues => effectTriggersBalanceValues;
	}

	public class EnrageBalanceValuesProvider : IEnrageBalanceValuesProvider
	{
		private EnrageBalanceValues enrageBalanceValues;
		
		public EnrageBalanceValuesProvider(EnrageBalanceValues enrageBalanceValues)
		{
			this.enrageBalanceValues = enrageBalanceValues;
		}
		
		public EnrageBalanceValues EnrageBalanceValues => enrageBalanceValues;
	}

	public class FanaticBalanceValuesProvider : IFanaticBalanceValuesProvider
	{
		public FanaticBalanceValuesProvider(FanaticBalanceValues fanaticBalanceValues)
		{
			FanaticBalanceValues = fanaticBalanceValues;
		}
		
		public FanaticBalanceValues FanaticBalanceValues { get; private set; }
	}
	
	public class GoldPackagesBalanceValuesProvider : IGoldPackagesBalanceValuesProvider
	{
		/// <summary>
		/// The parameter has the same name as the property, so the this. prefix on the next line is
		/// what makes the assignment reach the property. Without it, the parameter would be
		/// assigned to itself and GoldPackagesBalanceValues would stay at its default.
		/// </summary>
		public GoldPackagesBalanceValuesProvider(GoldPackagesBalanceValues GoldPackagesBalanceValues)
		{
			this.GoldPackagesBalanceValues = GoldPackagesBalanceValues;
		}
		
		public GoldPackagesBalanceValues GoldPackagesBalanceValues { get; private set; }
	}

    public class GridBalanceValuesProvider : IGridBalanceValuesProvider
    {
	    private GridBalanceValues gridBalanceValues;

	    public GridBalanceValuesProvider(GridBalanceValues gridBalanceValues)
	    {
		    this.gridBalanceValues = gridBalanceValues;
	    }

	    public GridBalanceValues GridBalanceValues => gridBalanceValues;
    }
	
	/// <summary>
	/// The field is readonly, so even code inside this class cannot replace the section after
	/// construction.
	/// </summary>
	public class KillGoalBalanceValuesProvider : IKillGoalBalanceValuesProvider
	{
		private readonly KillGoalBalanceValues killGoalBalanceValues;

		public KillGoalBalanceValuesProvider(KillGoalBalanceValues killGoalBalanceValues)
		{
			this.killGoalBalanceValues = killGoalBalanceValues;
		}

		public KillGoalBalanceValues KillGoalBalanceValues => killGoalBalanceValues;
	}
}
