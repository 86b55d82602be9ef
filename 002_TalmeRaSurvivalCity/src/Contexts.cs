/*
 * Creates the four Entitas contexts (command, core, meta and statistics) as one container. Once
 * they exist, it attaches to them a set of lookup indices that let code find entities by an id,
 * target, template or number held in one of their components. The constructor builds the contexts
 * first. It then uses reflection to call every public method marked PostConstructor, which is how
 * InitializeEntityIndices runs before any caller receives the object. Each index pairs a name
 * constant with a group of entities holding one component type and a function that reads the key
 * from that component, so later lookups must use the same name on the same context. Reset clears
 * the four contexts in a fixed order, and sharedInstance hands out one lazily built container that
 * can also be replaced.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;
using TalmeRa.SurvivalCity.SVShared.Statistics;
using TalmeRa.SurvivalCity.Unity.Core;
using System.Linq;
using System.Reflection;

/// <summary>
/// Implements Entitas IContexts, so code written against that interface can walk allContexts
/// without knowing the four concrete context types. Each new Contexts owns separate contexts,
/// entities and indices; nothing is shared between two instances unless one is stored in
/// sharedInstance.
/// </summary>
public class Contexts : IContexts
{

    /// <summary>
    /// Each string constant names one entity index. The same text is passed to AddEntityIndex in
    /// InitializeEntityIndices and becomes the key under which the owning context stores that
    /// index, so a lookup must use the identical constant. The prefix matches the owning context. A
    /// context accepts one index per name, and a second registration under an existing name throws
    /// an EntityIndexException.
    /// </summary>
    public const string CoreAccuracyStat = "CoreAccuracyStat";

    public const string CoreActiveSurvivor = "CoreActiveSurvivor";

    /// <summary>
    /// Registered on the meta context as a non-primary index, because several village entities can
    /// point at the same map entity id.
    /// </summary>
    public const string MetaActiveVillageOfMap = "MetaActiveVillageOfMap";

    public const string CoreAdrenalineActiveGainStat = "CoreAdrenalineActiveGainStat";

    public const string CoreAdrenalinePassiveGainStat = "CoreAdrenalinePassiveGainStat";

    public const string CoreAdrenalineRecoveryRateStat = "CoreAdrenalineRecoveryRateStat";

    public const string CoreAggroTarget = "CoreAggroTarget";

    public const string CoreAimTarget = "CoreAimTarget";

    public const string CoreAssignedSurvivor = "CoreAssignedSurvivor";

    public const string CoreBaitTarget = "CoreBaitTarget";

    /// <summary>
    /// Registered as a primary index keyed by BlueprintType, so the core context can hold at most
    /// one Blueprint entity per blueprint type.
    /// </summary>
    public const string CoreBlueprint = "CoreBlueprint";

    public const string CoreBuilding = "CoreBuilding";

    public const string MetaBuildingBalanceValues = "MetaBuildingBalanceValues";

    public const string CoreBuildingGroup = "CoreBuildingGroup";

    public const string MetaBuildingMaxCount = "MetaBuildingMaxCount";

    public const string MetaBuildingPlayerLevelRequirement = "MetaBuildingPlayerLevelRequirement";

    public const string CoreBuildingTemplate = "CoreBuildingTemplate";

    public const string CoreBuildResourceEfficiencyStat = "CoreBuildResourceEfficiencyStat";

    public const string CoreBuildSpeedStat = "CoreBuildSpeedStat";

    public const string CoreChargedDependency = "CoreChargedDependency";

    public const string CoreChildOf = "CoreChildOf";

    public const string CoreConstruction = "CoreConstruction";

    public const string CoreConsumable = "CoreConsumable";

    public const string MetaConsumableBalanceValues = "MetaConsumableBalanceValues";

    /// <summary>
    /// Exists alongside MetaConsumableBalanceValues on the meta context but indexes a different
    /// component by ConsumableClass instead of by TemplateId. Because the names differ, both
    /// indices can coexist.
    /// </summary>
    public const string MetaConsumableBalanceValuesFirst = "MetaConsumableBalanceValuesFirst";

    public const string CoreConsumableEquippedInSlot = "CoreConsumableEquippedInSlot";

    public const string CoreConsumableSlot = "CoreConsumableSlot";

    public const string MetaConsumableSlotBalanceValues = "MetaConsumableSlotBalanceValues";

    public const string CoreConsumableSlotGrantedForLevel = "CoreConsumableSlotGrantedForLevel";

    public const string CoreConsumableTemplate = "CoreConsumableTemplate";

    public const string CoreCraftingStatEffect = "CoreCraftingStatEffect";

    public const string CoreCritChanceStat = "CoreCritChanceStat";

    public const string CoreCritDamageBonusStat = "CoreCritDamageBonusStat";

    public const string MetaCurrentMap = "MetaCurrentMap";

    public const string MetaDailyLoginBalanceValues = "MetaDailyLoginBalanceValues";

    public const string MetaDailyOfferSlotBalanceValues = "MetaDailyOfferSlotBalanceValues";

    public const string CoreDamage = "CoreDamage";

    public const string CoreDamageBonusStat = "CoreDamageBonusStat";

    public const string CoreDependency = "CoreDependency";

    /// <summary>
    /// Each context keeps its own table of index names, so CoreDependency is looked up on core and
    /// MetaDependency on meta. Asking one context for the other's index does not find it.
    /// </summary>
    public const string MetaDependency = "MetaDependency";

    public const string CoreDependencyOnWave = "CoreDependencyOnWave";

    public const string MetaEffectBalanceValues = "MetaEffectBalanceValues";

    public const string MetaEffectTriggerBalanceValues = "MetaEffectTriggerBalanceValues";

    public const string CoreEffectTriggeredBy = "CoreEffectTriggeredBy";

    public const string CoreEquippedBy = "CoreEquippedBy";

    public const string CoreEyesightStatEffect = "CoreEyesightStatEffect";

    public const string CoreFoodStatEffect = "CoreFoodStatEffect";

    public const string MetaGoldPackageBalanceValues = "MetaGoldPackageBalanceValues";

    /// <summary>
    /// CoreId, MetaId, CommandId and StatisticsId give each of the four contexts its own primary
    /// index on its Id component. Each uses a different key type, so an id only resolves inside the
    /// context that issued it.
    /// </summary>
    public const string CoreId = "CoreId";

    public const string MetaId = "MetaId";

    public const string CommandId = "CommandId";

    public const string StatisticsId = "StatisticsId";

    public const string MetaInAppPurchaseProduct = "MetaInAppPurchaseProduct";

    public const string MetaInAppPurchaseProductShopData = "MetaInAppPurchaseProductShopData";

    public const string CoreIntelligenceStatEffect = "CoreIntelligenceStatEffect";

    public const string CoreJumpAttackDependency = "CoreJumpAttackDependency";

    public const string CoreJumpAttackTarget = "CoreJumpAttackTarget";

    public const string CoreKnownUnitToPlayer = "CoreKnownUnitToPlayer";

    public const string CoreLastClaimedOfferForSlot = "CoreLastClaimedOfferForSlot";

    public const string MetaLeaderboard = "MetaLeaderboard";

    public const string MetaLeaderboardEntry = "MetaLeaderboardEntry";

    public const string MetaLocalNotificationBalanceValues = "MetaLocalNotificationBalanceValues";

    public const string MetaMapCountdown = "MetaMapCountdown";

    public const string MetaMapCountdownOwner = "MetaMapCountdownOwner";

    public const string MetaMapId = "MetaMapId";

    public const string MetaMapWinner = "MetaMapWinner";

    public const string MetaMembership = "MetaMembership";

    public const string MetaMercenaryBalanceValues = "MetaMercenaryBalanceValues";

    public const string MetaMilestoneBalanceValues = "MetaMilestoneBalanceValues";

    public const string CoreMission = "CoreMission";

    public const string MetaMissionBalanceValues = "MetaMissionBalanceValues";

    public const string MetaMissionBonusLootValues = "MetaMissionBonusLootValues";

    public const string MetaMissionDifficultyBalanceValues = "MetaMissionDifficultyBalanceValues";

    public const string CoreMissionSuccessBonusStat = "CoreMissionSuccessBonusStat";

    public const string CoreMoraleStatEffect = "CoreMoraleStatEffect";

    public const string MetaMostCurrentMapOfPlayer = "MetaMostCurrentMapOfPlayer";

    public const string CoreMoveSpeedStat = "CoreMoveSpeedStat";

    public const string MetaNightBalanceValues = "MetaNightBalanceValues";

    /// <summary>
    /// The statistics context carries four indices: StatisticsId, these two, and
    /// StatisticsSpawnedUnitTemplate further down.
    /// </summary>
    public const string StatisticsNightExperience = "StatisticsNightExperience";

    public const string StatisticsNightResult = "StatisticsNightResult";

    public const string CoreOnMission = "CoreOnMission";

    public const string MetaOwnedBlueprintRequirement = "MetaOwnedBlueprintRequirement";

    public const string MetaOwnedBuildingCountRequirement = "MetaOwnedBuildingCountRequirement";

    public const string CorePartOfBuilding = "CorePartOfBuilding";

    public const string MetaPartOfMap = "MetaPartOfMap";

    public const string CorePartOfProjectile = "CorePartOfProjectile";

    public const string CorePartOfProjectileHit = "CorePartOfProjectileHit";

    public const string MetaPartOfRequirement = "MetaPartOfRequirement";

    public const string MetaPastMapOfPlayer = "MetaPastMapOfPlayer";

    public const string CorePathfindingTarget = "CorePathfindingTarget";

    public const string CorePendingPlayerLevelReward = "CorePendingPlayerLevelReward";

    public const string CorePendingPlayerMilestoneReward = "CorePendingPlayerMilestoneReward";

    public const string MetaPerishedVillageOfMap = "MetaPerishedVillageOfMap";

    public const string CorePlayer = "CorePlayer";

    public const string MetaPlayer = "MetaPlayer";

    public const string MetaPlayerLevelBalanceValues = "MetaPlayerLevelBalanceValues";

    public const string MetaPlayerMilestoneBalanceValue = "MetaPlayerMilestoneBalanceValue";

    public const string CorePriorityIndex = "CorePriorityIndex";

    public const string MetaProjectileBalanceValues = "MetaProjectileBalanceValues";

    public const string MetaRequirementForBuildingMaxCount = "MetaRequirementForBuildingMaxCount";

    public const string MetaRequirementForBuildingPlayerLevel = "MetaRequirementForBuildingPlayerLevel";

    public const string MetaRequirementId = "MetaRequirementId";

    public const string MetaRewardBagBalanceValues = "MetaRewardBagBalanceValues";

    public const string MetaRewardLootBalanceValues = "MetaRewardLootBalanceValues";

    /// <summary>
    /// Besides CommandId, the command context has two indices: this one and
    /// CommandSurvivorAISpotActionCommand.
    /// </summary>
    public const string CommandRotateBuildingCommand = "CommandRotateBuildingCommand";

    public const string CoreRuin = "CoreRuin";

    public const string CoreRunSpeedDependency = "CoreRunSpeedDependency";

    public const string MetaSeasonBalanceValues = "MetaSeasonBalanceValues";

    public const string CoreSelectedLayer = "CoreSelectedLayer";

    public const string MetaShopLootCrateBalanceValue = "MetaShopLootCrateBalanceValue";

    public const string MetaShopLootCratesLevelBalanceValue = "MetaShopLootCratesLevelBalanceValue";

    public const string MetaSpawnAreaBalanceValues = "MetaSpawnAreaBalanceValues";

    public const string StatisticsSpawnedUnitTemplate = "StatisticsSpawnedUnitTemplate";

    public const string CoreSpawnNodeIndex = "CoreSpawnNodeIndex";

    public const string CoreSpeedStatEffect = "CoreSpeedStatEffect";

    public const string CoreStationedInSurvivorSpot = "CoreStationedInSurvivorSpot";

    public const string CoreStatModifierOfEffect = "CoreStatModifierOfEffect";

    public const string CoreStatusEffect = "CoreStatusEffect";

    public const string CoreStatusEffectVisualisation = "CoreStatusEffectVisualisation";

    public const string CoreSurvivor = "CoreSurvivor";

    public const string CoreSurvivorAccuracyEffect = "CoreSurvivorAccuracyEffect";

    public const string CoreSurvivorAccuracyStat = "CoreSurvivorAccuracyStat";

    public const string CommandSurvivorAISpotActionCommand = "CommandSurvivorAISpotActionCommand";

    public const string MetaSurvivorAvailableConfig = "MetaSurvivorAvailableConfig";

    public const string MetaSurvivorBalanceValues = "MetaSurvivorBalanceValues";

    public const string CoreSurvivorCritChanceEffect = "CoreSurvivorCritChanceEffect";

    public const string CoreSurvivorCritChanceStat = "CoreSurvivorCritChanceStat";

    public const string CoreSurvivorCritDamageBonusEffect = "CoreSurvivorCritDamageBonusEffect";

    public const string CoreSurvivorCritDamageBonusStat = "CoreSurvivorCritDamageBonusStat";

    public const string CoreSurvivorDamageBonusEffect = "CoreSurvivorDamageBonusEffect";

    public const string CoreSurvivorDamageBonusStat = "CoreSurvivorDamageBonusStat";

    public const string CoreSurvivorIsConstructing = "CoreSurvivorIsConstructing";

    public const string CoreSurvivorIsGathering = "CoreSurvivorIsGathering";

    public const string CoreSurvivorIsUpgrading = "CoreSurvivorIsUpgrading";

    public const string MetaSurvivorLevelBalanceValues = "MetaSurvivorLevelBalanceValues";

    public const string MetaSurvivorSkillBalanceValues = "MetaSurvivorSkillBalanceValues";

    public const string CoreSurvivorSpot = "CoreSurvivorSpot";

    public const string CoreSurvivorSpotState = "CoreSurvivorSpotState";

    public const string CoreSurvivorState = "CoreSurvivorState";

    public const string MetaSurvivorStatsBalanceValues = "MetaSurvivorStatsBalanceValues";

    public const string CoreSurvivorTemplate = "CoreSurvivorTemplate";

    public const string CoreSurvivorWalkSpeedStat = "CoreSurvivorWalkSpeedStat";

    public const string CoreSurvivorWeapon = "CoreSurvivorWeapon";

    public const string CoreSurvivorWeaponPrototype = "CoreSurvivorWeaponPrototype";

    public const string CoreTarget = "CoreTarget";

    public const string CoreTotalCooldownStat = "CoreTotalCooldownStat";

    public const string MetaUnitBalanceValues = "MetaUnitBalanceValues";

    public const string MetaUnitGroupBalanceValues = "MetaUnitGroupBalanceValues";

    public const string MetaUnitGroupSpawnBalanceValues = "MetaUnitGroupSpawnBalanceValues";

    public const string MetaUnitModificatorBalanceValues = "MetaUnitModificatorBalanceValues";

    public const string MetaUnitSpawnDistanceOffsetByNight = "MetaUnitSpawnDistanceOffsetByNight";

    public const string CoreUnitTemplate = "CoreUnitTemplate";

    public const string MetaVillageId = "MetaVillageId";

    public const string MetaVillageOfMap = "MetaVillageOfMap";

    public const string MetaVillageOwnedByPlayer = "MetaVillageOwnedByPlayer";

    public const string CoreWalkSpeedStat = "CoreWalkSpeedStat";

    public const string MetaWaveBalanceValues = "MetaWaveBalanceValues";

    public const string MetaWaveDataBalanceValues = "MetaWaveDataBalanceValues";

    public const string MetaWaveOfNight = "MetaWaveOfNight";

    public const string MetaWeaponBalanceValues = "MetaWeaponBalanceValues";

    public const string MetaWeaponDismantleRewardsBalanceValue = "MetaWeaponDismantleRewardsBalanceValue";

    public const string CoreWeaponsStatEffect = "CoreWeaponsStatEffect";

    public const string CoreWeaponTemplate = "CoreWeaponTemplate";

    public const string CoreWeaponType = "CoreWeaponType";

    public const string MetaWeaponUpgradeCostsBalanceValue = "MetaWeaponUpgradeCostsBalanceValue";

    public const string MetaWeatherBalanceValues = "MetaWeatherBalanceValues";

    public const string MetaWinnerOfMap = "MetaWinnerOfMap";
    /// <summary>
    /// Stays null until sharedInstance is first read or explicitly assigned.
    /// </summary>
    static Contexts _sharedInstance;
    
    /// <summary>
    /// Lazily created shared container. The first read builds a new Contexts, which also runs
    /// InitializeEntityIndices. If you assign null, the next read builds a completely fresh
    /// container with empty contexts, while any code still holding the old one keeps seeing the old
    /// entities.
    /// </summary>
    public static Contexts sharedInstance
    {
        get
        {
            // This null test is the only place the getter creates an instance. An instance built
            // elsewhere is returned only after it has been assigned through the setter.
            if (_sharedInstance == null)
            {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        // Assigning replaces what every later read returns. It does not reset, clear or otherwise
        // touch the previous instance or its entities.
        set { _sharedInstance = value; }
    }

    #region >> CommandContext - Command<<
    /// <summary>
    /// Settable after construction, but the indices were registered on the context objects created
    /// in the constructor. A context assigned here later has none of those indices unless they are
    /// added to it again.
    /// </summary>
    public CommandContext command
    {
        get;
        set;
    }
    #endregion

    #region >> CoreContext - Core<<
    /// <summary>
    /// Holds most of the indices registered below, covering stats, targets, buildings, survivors
    /// and weapons.
    /// </summary>
    public CoreContext core
    {
        get;
        set;
    }
    #endregion

    #region >> MetaContext - Meta<<
    /// <summary>
    /// Holds the indices over balance data, maps, villages, players, requirements and leaderboards.
    /// </summary>
    public MetaContext meta
    {
        get;
        set;
    }
    #endregion

    #region >> StatisticsContext - Statistics<<
    /// <summary>
    /// Holds four indices, covering ids, night experience, night results and spawned unit
    /// templates.
    /// </summary>
    public StatisticsContext statistics
    {
        get;
        set;
    }
    #endregion
    /// <summary>
    /// The order matters: all four contexts must be assigned before the PostConstructor methods
    /// run, because InitializeEntityIndices dereferences command, core, meta and statistics. If the
    /// reflection step ran first, the registrations would hit null contexts.
    /// </summary>
    public Contexts() 
    {
        command = new CommandContext();
        core = new CoreContext();
        meta = new MetaContext();
        statistics = new StatisticsContext();
        // GetMethods returns the public instance and static methods of the runtime type, including
        // inherited ones. A subclass's public PostConstructor methods therefore also run here,
        // while non-public marked methods are skipped. Reflection does not promise any particular
        // order, so marked methods must not depend on one another.
        System.Collections.Generic.IEnumerable<MethodInfo> methods = base.GetType().GetMethods().Where((MethodInfo method) => System.Attribute.IsDefined(method, typeof(PostConstructorAttribute)));
        System.Collections.Generic.IEnumerator<MethodInfo> enumerator = methods.GetEnumerator();
        while (enumerator.MoveNext())
        {
            // Invoke passes no arguments, so a marked method must take no parameters or a
            // reflection exception is thrown. An exception raised inside the method is wrapped in
            // TargetInvocationException and aborts construction. For example, a duplicate index
            // name in InitializeEntityIndices would abort the whole constructor.
            MethodInfo current = enumerator.Current;
            current.Invoke(this, null);
        }
    }
    /// <summary>
    /// Builds a new array on every read, always in the order command, core, meta, statistics.
    /// Changing the array does not affect the properties.
    /// </summary>
    public IContext[] allContexts
    {
        get
        {
            return new IContext[] {command, core, meta, statistics};
        }
    }
    
    /// <summary>
    /// Resets the contexts in the order given by allContexts. This loop does not call
    /// InitializeEntityIndices again; the indices attached at construction stay on the same context
    /// objects, and they stay attached only as long as the context properties have not been
    /// replaced.
    /// </summary>
    public void Reset() {
        IContext[] contexts = allContexts;
        for (int ii=0; ii<contexts.Length; ii++) {
            // Each call goes through the IContext interface. A context replaced through its setter
            // is the one that gets reset here, because allContexts reads the current property
            // values.
            contexts[ii].Reset();
        }
    }
    /// <summary>
    /// Registers every entity index, and runs once from the constructor through PostConstructor. A
    /// PrimaryEntityIndex maps each key to at most one entity and throws an EntityIndexException
    /// when a second entity arrives with a key already present. An EntityIndex maps each key to a
    /// set of entities, which may be empty. Each index watches a single-component group and indexes
    /// the entities already in it when created. Calling this method a second time on the same
    /// instance throws at the first name that already exists.
    /// </summary>
    [PostConstructor]
    public void InitializeEntityIndices() {
        // The key function ignores the entity and reads the key from the component passed in. When
        // a component is replaced, Entitas removes the entity under the previous component's key
        // and re-adds it under the new one. So one AccuracyStat entity may exist per target id,
        // and moving it to a new target frees the old key.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreAccuracyStat, this.core.GetGroup(CoreMatcher.AccuracyStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.AccuracyStatComponent)c).target));
        // The cast names ActiveSurvivor without a Component suffix. Whatever component class
        // CoreMatcher.ActiveSurvivor selects must be exactly this type, or the cast throws
        // InvalidCastException when an entity joins the group.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreActiveSurvivor, this.core.GetGroup(CoreMatcher.ActiveSurvivor), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ActiveSurvivor)c).playerTemplate));
        // Non-primary index: a lookup by map entity id returns every village entity whose
        // ActiveVillageOfMap points at that map, or an empty set if none does.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaActiveVillageOfMap, this.meta.GetGroup(MetaMatcher.ActiveVillageOfMap), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.ActiveVillageOfMapComponent)c).mapEntityId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreAdrenalineActiveGainStat, this.core.GetGroup(CoreMatcher.AdrenalineActiveGainStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainStatComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreAdrenalinePassiveGainStat, this.core.GetGroup(CoreMatcher.AdrenalinePassiveGainStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainStatComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreAdrenalineRecoveryRateStat, this.core.GetGroup(CoreMatcher.AdrenalineRecoveryRateStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateStatComponent)c).target));
        // Many entities may aggro onto the same target. Example: three units with AggroTarget
        // entityId 7 form a set of three under key 7. If one replaces its component with entityId
        // 9, it leaves the set under 7 and joins the set under 9.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreAggroTarget, this.core.GetGroup(CoreMatcher.AggroTarget), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.AggroTargetComponent)c).entityId));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreAimTarget, this.core.GetGroup(CoreMatcher.AimTarget), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.AimTargetComponent)c).entityId));
        // Keyed by SurvivorId, not CoreEntityId, so only one core entity may carry an
        // AssignedSurvivor for a given survivor.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.SurvivorId>(CoreAssignedSurvivor, this.core.GetGroup(CoreMatcher.AssignedSurvivor), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.AssignedSurvivorComponent)c).survivorId));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreBaitTarget, this.core.GetGroup(CoreMatcher.BaitTarget), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.BaitTargetComponent)c).baitEntityId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.BlueprintType>(CoreBlueprint, this.core.GetGroup(CoreMatcher.Blueprint), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.BlueprintComponent)c).blueprintType));
        // Building, Construction and Ruin each have their own primary index over BuildingId. The
        // same building id may therefore appear once in each of the three, but not twice in any
        // one of them.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.BuildingId>(CoreBuilding, this.core.GetGroup(CoreMatcher.Building), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.BuildingComponent)c).buildingId));
        // Balance values are keyed by template id. If loaded data contains two
        // BuildingBalanceValues entities with the same buildingTemplateId, the second one throws
        // when it joins the group.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaBuildingBalanceValues, this.meta.GetGroup(MetaMatcher.BuildingBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.BuildingBalanceValuesComponent)c).buildingTemplateId));
        // A lookup by building group value returns every core entity in that group.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.BuildingGroup>(CoreBuildingGroup, this.core.GetGroup(CoreMatcher.BuildingGroup), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.BuildingGroupComponent)c).value));
        // This index and the next both use buildingTemplateId as their key but watch different
        // components, so each template may have one BuildingMaxCount entity and, separately, one
        // BuildingPlayerLevelRequirement entity.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaBuildingMaxCount, this.meta.GetGroup(MetaMatcher.BuildingMaxCount), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.BuildingMaxCountComponent)c).buildingTemplateId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaBuildingPlayerLevelRequirement, this.meta.GetGroup(MetaMatcher.BuildingPlayerLevelRequirement), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.BuildingPlayerLevelRequirementComponent)c).buildingTemplateId));
        // Non-primary, so all core entities built from one building template can be fetched
        // together.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(CoreBuildingTemplate, this.core.GetGroup(CoreMatcher.BuildingTemplate), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.BuildingTemplateComponent)c).templateId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreBuildResourceEfficiencyStat, this.core.GetGroup(CoreMatcher.BuildResourceEfficiencyStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.BuildResourceEfficiencyStatComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreBuildSpeedStat, this.core.GetGroup(CoreMatcher.BuildSpeedStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.BuildSpeedStatComponent)c).target));
        // Primary by entityId, so only one ChargedDependency entity may reference a given entity
        // at a time.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreChargedDependency, this.core.GetGroup(CoreMatcher.ChargedDependency), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ChargedDependencyComponent)c).entityId));
        // Non-primary by parent id: a lookup by parent returns all of that parent's children and
        // returns an empty set for a parent without children.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreChildOf, this.core.GetGroup(CoreMatcher.ChildOf), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ChildOfComponent)c).parentEntityId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.BuildingId>(CoreConstruction, this.core.GetGroup(CoreMatcher.Construction), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ConstructionComponent)c).buildingId));
        // Keyed by ConsumableClass, so the core context can hold one Consumable entity per class.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.ConsumableClass>(CoreConsumable, this.core.GetGroup(CoreMatcher.Consumable), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ConsumableComponent)c).consumableType));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaConsumableBalanceValues, this.meta.GetGroup(MetaMatcher.ConsumableBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.ConsumableBalanceValuesComponent)c).templateId));
        // The component cast here sits in the root SVShared namespace rather than in Meta, and its
        // key is a ConsumableClass rather than a TemplateId.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.ConsumableClass>(MetaConsumableBalanceValuesFirst, this.meta.GetGroup(MetaMatcher.ConsumableBalanceValuesFirst), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValuesFirstComponent)c).consumableClass));
        // Keyed by the component's value field, so each referenced id may be taken by at most one
        // equipped consumable.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreConsumableEquippedInSlot, this.core.GetGroup(CoreMatcher.ConsumableEquippedInSlot), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ConsumableEquippedInSlotComponent)c).value));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.ConsumableSlotId>(CoreConsumableSlot, this.core.GetGroup(CoreMatcher.ConsumableSlot), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ConsumableSlotComponent)c).value));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.ConsumableSlotId>(MetaConsumableSlotBalanceValues, this.meta.GetGroup(MetaMatcher.ConsumableSlotBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.ConsumableSlotBalanceValuesComponent)c).id));
        // Integer key, non-primary: a lookup for level 3 returns every slot whose
        // ConsumableSlotGrantedForLevel value is 3.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, int>(CoreConsumableSlotGrantedForLevel, this.core.GetGroup(CoreMatcher.ConsumableSlotGrantedForLevel), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ConsumableSlotGrantedForLevelComponent)c).value));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(CoreConsumableTemplate, this.core.GetGroup(CoreMatcher.ConsumableTemplate), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.ConsumableTemplateComponent)c).templateId));
        // The stat-effect indices such as this one are non-primary, so several effects can target
        // one entity. The matching *Stat indices are primary and allow one stat entity per target.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreCraftingStatEffect, this.core.GetGroup(CoreMatcher.CraftingStatEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.CraftingStatEffectComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreCritChanceStat, this.core.GetGroup(CoreMatcher.CritChanceStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.CritChanceStatComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreCritDamageBonusStat, this.core.GetGroup(CoreMatcher.CritDamageBonusStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.CritDamageBonusStatComponent)c).target));
        // Primary by player entity id: each player may have at most one CurrentMap entity.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaCurrentMap, this.meta.GetGroup(MetaMatcher.CurrentMap), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.CurrentMapComponent)c).playerEntityId));
        // Primary on a plain int. Two DailyLoginBalanceValues entities with the same index value
        // make the second one throw when it is added.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaDailyLoginBalanceValues, this.meta.GetGroup(MetaMatcher.DailyLoginBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.DailyLoginBalanceValuesComponent)c).index));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaDailyOfferSlotBalanceValues, this.meta.GetGroup(MetaMatcher.DailyOfferSlotBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.DailyOfferSlotBalanceValuesComponent)c).slotIndex));
        // Non-primary by target, so several Damage entities can be pending against one entity and
        // are returned together.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreDamage, this.core.GetGroup(CoreMatcher.Damage), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.DamageComponent)c).targetEntityId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreDamageBonusStat, this.core.GetGroup(CoreMatcher.DamageBonusStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.DamageBonusStatComponent)c).target));
        // Core-side dependency lookup: a query by parent entity id returns every entity whose
        // DependencyComponent names that parent.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreDependency, this.core.GetGroup(CoreMatcher.Dependency), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.DependencyComponent)c).parentEntityId));
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaDependency, this.meta.GetGroup(MetaMatcher.Dependency), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.DependencyComponent)c).value));
        // Non-primary, keyed by the component's value field of type CoreEntityId.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreDependencyOnWave, this.core.GetGroup(CoreMatcher.DependencyOnWave), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.DependencyOnWaveComponent)c).value));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaEffectBalanceValues, this.meta.GetGroup(MetaMatcher.EffectBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.EffectBalanceValuesComponent)c).templateId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaEffectTriggerBalanceValues, this.meta.GetGroup(MetaMatcher.EffectTriggerBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.EffectTriggerBalanceValuesComponent)c).templateId));
        // Primary by trigger entity id, so each trigger can be linked to at most one effect
        // through this component.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreEffectTriggeredBy, this.core.GetGroup(CoreMatcher.EffectTriggeredBy), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.EffectTriggeredByComponent)c).triggerEntityId));
        // Primary by the equipping entity's id, so at most one entity can be EquippedBy a given
        // entity through this component.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreEquippedBy, this.core.GetGroup(CoreMatcher.EquippedBy), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent)c).entityId));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreEyesightStatEffect, this.core.GetGroup(CoreMatcher.EyesightStatEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent)c).target));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreFoodStatEffect, this.core.GetGroup(CoreMatcher.FoodStatEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent)c).target));
        // The key field is spelled GoldPackageTemplateId with a capital G, unlike the other
        // templateId fields.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaGoldPackageBalanceValues, this.meta.GetGroup(MetaMatcher.GoldPackageBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValuesComponent)c).GoldPackageTemplateId));
        // A core entity is found by its id through this index. An unknown id yields no entity
        // rather than an exception.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreId, this.core.GetGroup(CoreMatcher.Id), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.IdComponent)c).value));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaId, this.meta.GetGroup(MetaMatcher.Id), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.IdComponent)c).value));
        // The command context's own id index, keyed by CommandEntityId.
        this.command.AddEntityIndex(new PrimaryEntityIndex<CommandEntity, global::TalmeRa.SurvivalCity.SVShared.CommandEntityId>(CommandId, this.command.GetGroup(CommandMatcher.Id), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Command.IdComponent)c).value));
        this.statistics.AddEntityIndex(new PrimaryEntityIndex<StatisticsEntity, global::TalmeRa.SurvivalCity.SVShared.StatisticsEntityId>(StatisticsId, this.statistics.GetGroup(StatisticsMatcher.Id), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent)c).value));
        // Keyed by a string product id, compared with the key type's default equality, so
        // comparison is case-sensitive. Because the index stores keys in a dictionary, a null id
        // cannot be added.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, string>(MetaInAppPurchaseProduct, this.meta.GetGroup(MetaMatcher.InAppPurchaseProduct), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseProductComponent)c).id));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaInAppPurchaseProductShopData, this.meta.GetGroup(MetaMatcher.InAppPurchaseProductShopData), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.InAppPurchaseProductShopDataComponent)c).templateId));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreIntelligenceStatEffect, this.core.GetGroup(CoreMatcher.IntelligenceStatEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent)c).target));
        // The cast type is JumpAttackDependency without a Component suffix. It must match the
        // class selected by its matcher.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreJumpAttackDependency, this.core.GetGroup(CoreMatcher.JumpAttackDependency), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency)c).entityId));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreJumpAttackTarget, this.core.GetGroup(CoreMatcher.JumpAttackTarget), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent)c).value));
        // Primary by unit template, so there is one KnownUnitToPlayer entity per template id.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(CoreKnownUnitToPlayer, this.core.GetGroup(CoreMatcher.KnownUnitToPlayer), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent)c).value));
        // The only index whose component comes from the Unity.Core namespace. It is keyed by an
        // integer slot index, with one entity per slot.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, int>(CoreLastClaimedOfferForSlot, this.core.GetGroup(CoreMatcher.LastClaimedOfferForSlot), (e, c) => ((global::TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent)c).slotIndex));
        // String-keyed like the purchase products: one leaderboard entity per id, using exact,
        // case-sensitive matching.
        this.meta.AddEntityIndex(new PrimaryEntityIndex<MetaEntity, string>(MetaLeaderboard, this.meta.GetGroup(MetaMatcher.Leaderboard), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardComponent)c).id));
        // Non-primary: a lookup by a leaderboard's entity id returns all of its entries.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaLeaderboardEntry, this.meta.GetGroup(MetaMatcher.LeaderboardEntry), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardEntryComponent)c).leaderboardEntityId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaLocalNotificationBalanceValues, this.meta.GetGroup(MetaMatcher.LocalNotificationBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValuesComponent)c).id));
        // One countdown per map is enforced here. The next index lets a player own any number of
        // countdowns.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaMapCountdown, this.meta.GetGroup(MetaMatcher.MapCountdown), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.MapCountdownComponent)c).mapEntityId));
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaMapCountdownOwner, this.meta.GetGroup(MetaMatcher.MapCountdownOwner), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.MapCountdownOwnerComponent)c).playerEntityId));
        // Primary by MapId, so map ids must be unique among entities holding MapIdComponent.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MapId>(MetaMapId, this.meta.GetGroup(MetaMatcher.MapId), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.MapIdComponent)c).mapId));
        // MapWinner is non-primary by player, so one player may appear as winner of several maps.
        // WinnerOfMap, further down, is primary by map id instead.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaMapWinner, this.meta.GetGroup(MetaMatcher.MapWinner), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.MapWinnerComponent)c).playerEntityId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaMembership, this.meta.GetGroup(MetaMatcher.Membership), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.MembershipComponent)c).templateId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaMercenaryBalanceValues, this.meta.GetGroup(MetaMatcher.MercenaryBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.MercenaryBalanceValuesComponent)c).mercenaryTemplateId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaMilestoneBalanceValues, this.meta.GetGroup(MetaMatcher.MilestoneBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.MilestoneBalanceValuesComponent)c).milestoneTemplateId));
        // Mission is primary by MissionId, while OnMission is non-primary by the same key type. A
        // lookup on the latter returns every entity taking part in one mission.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.MissionId>(CoreMission, this.core.GetGroup(CoreMatcher.Mission), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.MissionComponent)c).missionId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaMissionBalanceValues, this.meta.GetGroup(MetaMatcher.MissionBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.MissionBalanceValuesComponent)c).missionTemplateId));
        // Unlike MissionBalanceValues above, bonus loot is non-primary, so one mission template
        // may have several bonus loot entities.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaMissionBonusLootValues, this.meta.GetGroup(MetaMatcher.MissionBonusLootValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.MissionBonusLootValuesComponent)c).missionTemplateId));
        // The difficulty field is typed TemplateId and serves as the unique key for difficulty
        // balance values.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaMissionDifficultyBalanceValues, this.meta.GetGroup(MetaMatcher.MissionDifficultyBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.MissionDifficultyBalanceValuesComponent)c).difficulty));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreMissionSuccessBonusStat, this.core.GetGroup(CoreMatcher.MissionSuccessBonusStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent)c).target));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreMoraleStatEffect, this.core.GetGroup(CoreMatcher.MoraleStatEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent)c).target));
        // At most one MostCurrentMapOfPlayer entity per player, whereas PastMapOfPlayer below is
        // non-primary and collects any number of past maps.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaMostCurrentMapOfPlayer, this.meta.GetGroup(MetaMatcher.MostCurrentMapOfPlayer), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.MostCurrentMapOfPlayerComponent)c).playerEntityId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreMoveSpeedStat, this.core.GetGroup(CoreMatcher.MoveSpeedStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent)c).target));
        // Night balance values are unique per NightId. The statistics NightResult index below uses
        // the same key type in a different context.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.NightId>(MetaNightBalanceValues, this.meta.GetGroup(MetaMatcher.NightBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.NightBalanceValuesComponent)c).id));
        // Registered on the statistics context, but the component cast comes from the Core
        // namespace. It is keyed by targetId, with one entity per target.
        this.statistics.AddEntityIndex(new PrimaryEntityIndex<StatisticsEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(StatisticsNightExperience, this.statistics.GetGroup(StatisticsMatcher.NightExperience), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.NightExperienceComponent)c).targetId));
        this.statistics.AddEntityIndex(new PrimaryEntityIndex<StatisticsEntity, global::TalmeRa.SurvivalCity.SVShared.NightId>(StatisticsNightResult, this.statistics.GetGroup(StatisticsMatcher.NightResult), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Statistics.NightResultComponent)c).nightId));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.MissionId>(CoreOnMission, this.core.GetGroup(CoreMatcher.OnMission), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent)c).missionId));
        // Non-primary: all requirement entities that name a given BlueprintType.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.BlueprintType>(MetaOwnedBlueprintRequirement, this.meta.GetGroup(MetaMatcher.OwnedBlueprintRequirement), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.OwnedBlueprintRequirementComponent)c).blueprintType));
        // Non-primary: all requirement entities that name a given BuildingClass.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.BuildingClass>(MetaOwnedBuildingCountRequirement, this.meta.GetGroup(MetaMatcher.OwnedBuildingCountRequirement), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.OwnedBuildingCountRequirementComponent)c).buildingClass));
        // Non-primary by BuildingId: returns every part entity attached to one building.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.BuildingId>(CorePartOfBuilding, this.core.GetGroup(CoreMatcher.PartOfBuilding), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent)c).buildingId));
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaPartOfMap, this.meta.GetGroup(MetaMatcher.PartOfMap), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.PartOfMapComponent)c).mapEntityId));
        // Non-primary by projectile id, and the next index does the same by projectile hit id.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CorePartOfProjectile, this.core.GetGroup(CoreMatcher.PartOfProjectile), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent)c).projectileId));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CorePartOfProjectileHit, this.core.GetGroup(CoreMatcher.PartOfProjectileHit), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent)c).projectileHitId));
        // Non-primary by RequirementId. The primary MetaRequirementId index below maps the same
        // key type to a single entity.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.RequirementId>(MetaPartOfRequirement, this.meta.GetGroup(MetaMatcher.PartOfRequirement), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.PartOfRequirementComponent)c).value));
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaPastMapOfPlayer, this.meta.GetGroup(MetaMatcher.PastMapOfPlayer), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.PastMapOfPlayerComponent)c).playerEntityId));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CorePathfindingTarget, this.core.GetGroup(CoreMatcher.PathfindingTarget), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.PathfindingTargetComponent)c).target));
        // Non-primary by PlayerId, so several pending level rewards for one player are returned
        // together.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.PlayerId>(CorePendingPlayerLevelReward, this.core.GetGroup(CoreMatcher.PendingPlayerLevelReward), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.PendingPlayerLevelRewardComponent)c).playerId));
        // Keyed by an int dayNumber, non-primary, so several pending milestone rewards can share a
        // day.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, int>(CorePendingPlayerMilestoneReward, this.core.GetGroup(CoreMatcher.PendingPlayerMilestoneReward), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.PendingPlayerMilestoneRewardComponent)c).dayNumber));
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaPerishedVillageOfMap, this.meta.GetGroup(MetaMatcher.PerishedVillageOfMap), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.PerishedVillageOfMapComponent)c).mapEntityId));
        // Core and meta each have a Player index keyed by PlayerId. They watch different component
        // types and live in separate contexts.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.PlayerId>(CorePlayer, this.core.GetGroup(CoreMatcher.Player), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.PlayerComponent)c).playerId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.PlayerId>(MetaPlayer, this.meta.GetGroup(MetaMatcher.Player), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.PlayerComponent)c).id));
        // Primary on an int level id, so each player level has exactly one balance entity or none.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaPlayerLevelBalanceValues, this.meta.GetGroup(MetaMatcher.PlayerLevelBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelBalanceValuesComponent)c).playerLevelId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaPlayerMilestoneBalanceValue, this.meta.GetGroup(MetaMatcher.PlayerMilestoneBalanceValue), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.PlayerMilestoneBalanceValueComponent)c).day));
        // Primary on an int priority value. Two entities cannot swap priorities directly:
        // replacing A's value with B's current value re-adds A under a key B still holds, which
        // throws. One of them must first move to an unused value.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, int>(CorePriorityIndex, this.core.GetGroup(CoreMatcher.PriorityIndex), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.PriorityIndexComponent)c).value));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaProjectileBalanceValues, this.meta.GetGroup(MetaMatcher.ProjectileBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValuesComponent)c).templateId));
        // Non-primary by building template id, so one template can be linked to several max-count
        // requirements.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaRequirementForBuildingMaxCount, this.meta.GetGroup(MetaMatcher.RequirementForBuildingMaxCount), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingMaxCountComponent)c).buildingTemplateId));
        // Primary keyed by a MetaEntityId read from the component's metaEntityId field.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaRequirementForBuildingPlayerLevel, this.meta.GetGroup(MetaMatcher.RequirementForBuildingPlayerLevel), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingPlayerLevelComponent)c).metaEntityId));
        // RequirementId must be unique among meta entities holding RequirementIdComponent.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.RequirementId>(MetaRequirementId, this.meta.GetGroup(MetaMatcher.RequirementId), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent)c).value));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaRewardBagBalanceValues, this.meta.GetGroup(MetaMatcher.RewardBagBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent)c).templateId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaRewardLootBalanceValues, this.meta.GetGroup(MetaMatcher.RewardLootBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent)c).templateId));
        // Non-primary by building entity id, so several rotate commands for one building can exist
        // at once and are fetched as one set.
        this.command.AddEntityIndex(new EntityIndex<CommandEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CommandRotateBuildingCommand, this.command.GetGroup(CommandMatcher.RotateBuildingCommand), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent)c).buildingEntityId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.BuildingId>(CoreRuin, this.core.GetGroup(CoreMatcher.Ruin), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.RuinComponent)c).buildingId));
        // Primary by entityId: one RunSpeedDependency per referenced entity.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreRunSpeedDependency, this.core.GetGroup(CoreMatcher.RunSpeedDependency), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent)c).entityId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaSeasonBalanceValues, this.meta.GetGroup(MetaMatcher.SeasonBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent)c).templateId));
        // Keyed by the SelectedLayerType value, non-primary: a lookup returns every entity
        // currently holding that layer value.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.SelectedLayerType>(CoreSelectedLayer, this.core.GetGroup(CoreMatcher.SelectedLayer), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent)c).value));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaShopLootCrateBalanceValue, this.meta.GetGroup(MetaMatcher.ShopLootCrateBalanceValue), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent)c).templateId));
        // Primary on an int level: one shop loot crate level entry per level.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaShopLootCratesLevelBalanceValue, this.meta.GetGroup(MetaMatcher.ShopLootCratesLevelBalanceValue), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent)c).level));
        // One spawn area balance entity per SpawnAreaId.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.SpawnAreaId>(MetaSpawnAreaBalanceValues, this.meta.GetGroup(MetaMatcher.SpawnAreaBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent)c).spawnAreaId));
        // Statistics entities are keyed by unit template, one per template. Spawning a second
        // statistics entity for the same template throws.
        this.statistics.AddEntityIndex(new PrimaryEntityIndex<StatisticsEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(StatisticsSpawnedUnitTemplate, this.statistics.GetGroup(StatisticsMatcher.SpawnedUnitTemplate), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Statistics.SpawnedUnitTemplateComponent)c).value));
        // Primary on an int node index, so two entities cannot share a spawn node index.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, int>(CoreSpawnNodeIndex, this.core.GetGroup(CoreMatcher.SpawnNodeIndex), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent)c).value));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSpeedStatEffect, this.core.GetGroup(CoreMatcher.SpeedStatEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent)c).target));
        // Primary by spotId, so at most one entity can be StationedInSurvivorSpot for a given
        // spot.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreStationedInSurvivorSpot, this.core.GetGroup(CoreMatcher.StationedInSurvivorSpot), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.StationedInSurvivorSpotComponent)c).spotId));
        // Non-primary by effect entity id: returns every stat modifier created for one effect.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreStatModifierOfEffect, this.core.GetGroup(CoreMatcher.StatModifierOfEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.StatModifierOfEffectComponent)c).effectEntityId));
        // StatusEffect is primary by target, allowing one status effect entity per target. The
        // visualisation index below is non-primary, so one target may have several visualisation
        // entities.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreStatusEffect, this.core.GetGroup(CoreMatcher.StatusEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.StatusEffectComponent)c).target));
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreStatusEffectVisualisation, this.core.GetGroup(CoreMatcher.StatusEffectVisualisation), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.StatusEffectVisualisationComponent)c).targetEntityId));
        // One core entity per SurvivorId through SurvivorComponent. AssignedSurvivor has its own
        // separate primary index on the same key type.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.SurvivorId>(CoreSurvivor, this.core.GetGroup(CoreMatcher.Survivor), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorComponent)c).survivorId));
        // The survivor effect and stat indices from here through SurvivorDamageBonusStat are all
        // primary by target, allowing one entity of each kind per target.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorAccuracyEffect, this.core.GetGroup(CoreMatcher.SurvivorAccuracyEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyEffectComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorAccuracyStat, this.core.GetGroup(CoreMatcher.SurvivorAccuracyStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyStatComponent)c).target));
        // Primary by entityId, so only one SurvivorAISpotActionCommand may exist per entity. A
        // second one for the same entity throws unless the first is removed beforehand.
        this.command.AddEntityIndex(new PrimaryEntityIndex<CommandEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CommandSurvivorAISpotActionCommand, this.command.GetGroup(CommandMatcher.SurvivorAISpotActionCommand), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Command.SurvivorAISpotActionCommandComponent)c).entityId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaSurvivorAvailableConfig, this.meta.GetGroup(MetaMatcher.SurvivorAvailableConfig), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent)c).templateId));
        // Keyed by survivorTemplateId: one survivor balance entry per template.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaSurvivorBalanceValues, this.meta.GetGroup(MetaMatcher.SurvivorBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent)c).survivorTemplateId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorCritChanceEffect, this.core.GetGroup(CoreMatcher.SurvivorCritChanceEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceEffectComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorCritChanceStat, this.core.GetGroup(CoreMatcher.SurvivorCritChanceStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceStatComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorCritDamageBonusEffect, this.core.GetGroup(CoreMatcher.SurvivorCritDamageBonusEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusEffectComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorCritDamageBonusStat, this.core.GetGroup(CoreMatcher.SurvivorCritDamageBonusStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorDamageBonusEffect, this.core.GetGroup(CoreMatcher.SurvivorDamageBonusEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent)c).target));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorDamageBonusStat, this.core.GetGroup(CoreMatcher.SurvivorDamageBonusStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent)c).target));
        // Primary by building entity id: at most one entity per building may carry
        // SurvivorIsConstructing. A second survivor set to construct the same building throws.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorIsConstructing, this.core.GetGroup(CoreMatcher.SurvivorIsConstructing), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing)c).buildingEntityId));
        // Same rule for gathering: one entity per building through this component.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorIsGathering, this.core.GetGroup(CoreMatcher.SurvivorIsGathering), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent)c).buildingEntityId));
        // Same rule for upgrading: one entity per building through this component.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorIsUpgrading, this.core.GetGroup(CoreMatcher.SurvivorIsUpgrading), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent)c).buildingEntityId));
        // Primary on an int survivor level id: one balance entry per level.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaSurvivorLevelBalanceValues, this.meta.GetGroup(MetaMatcher.SurvivorLevelBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent)c).survivorLevelId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaSurvivorSkillBalanceValues, this.meta.GetGroup(MetaMatcher.SurvivorSkillBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent)c).templateId));
        // Primary by SurvivorSpotId: one entity per spot id.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.SurvivorSpotId>(CoreSurvivorSpot, this.core.GetGroup(CoreMatcher.SurvivorSpot), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotComponent)c).spotId));
        // Keyed by the SurvivorSpotStates value, non-primary: a lookup returns every spot
        // currently in that state. Replacing the state moves the entity to the set for the new
        // value.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.SurvivorSpotStates>(CoreSurvivorSpotState, this.core.GetGroup(CoreMatcher.SurvivorSpotState), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotStateComponent)c).value));
        // Non-primary by SurvivorStates: all survivors currently in one state.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.SurvivorStates>(CoreSurvivorState, this.core.GetGroup(CoreMatcher.SurvivorState), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorStateComponent)c).value));
        // Non-primary by SurvivorStatType, so several balance entries can share a stat type.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.SurvivorStatType>(MetaSurvivorStatsBalanceValues, this.meta.GetGroup(MetaMatcher.SurvivorStatsBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.SurvivorStatsBalanceValuesComponent)c).survivorStatType));
        // Primary by template id: one entity per survivor template through this component.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(CoreSurvivorTemplate, this.core.GetGroup(CoreMatcher.SurvivorTemplate), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorTemplateComponent)c).templateId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreSurvivorWalkSpeedStat, this.core.GetGroup(CoreMatcher.SurvivorWalkSpeedStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedStatComponent)c).target));
        // SurvivorWeapon and SurvivorWeaponPrototype each keep their own primary index over
        // WeaponId, so the same weapon id may appear once in each.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.WeaponId>(CoreSurvivorWeapon, this.core.GetGroup(CoreMatcher.SurvivorWeapon), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponComponent)c).weaponId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.WeaponId>(CoreSurvivorWeaponPrototype, this.core.GetGroup(CoreMatcher.SurvivorWeaponPrototype), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponPrototypeComponent)c).weaponId));
        // Non-primary by entityId: every entity whose TargetComponent points at the same entity.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreTarget, this.core.GetGroup(CoreMatcher.Target), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.TargetComponent)c).entityId));
        // Primary by target, like the other *Stat indices.
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreTotalCooldownStat, this.core.GetGroup(CoreMatcher.TotalCooldownStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownStatComponent)c).target));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaUnitBalanceValues, this.meta.GetGroup(MetaMatcher.UnitBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.UnitBalanceValuesComponent)c).templateId));
        // Primary by UnitGroupId: one balance entry per unit group.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.UnitGroupId>(MetaUnitGroupBalanceValues, this.meta.GetGroup(MetaMatcher.UnitGroupBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.UnitGroupBalanceValuesComponent)c).id));
        // Non-primary by WaveId: returns every group spawn entry of one wave. The cast type has no
        // Component suffix and must match its matcher's class.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.WaveId>(MetaUnitGroupSpawnBalanceValues, this.meta.GetGroup(MetaMatcher.UnitGroupSpawnBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.UnitGroupSpawnBalanceValues)c).waveId));
        // Primary on an int night number. This index and the next each allow one entry per night.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaUnitModificatorBalanceValues, this.meta.GetGroup(MetaMatcher.UnitModificatorBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.UnitModificatorBalanceValuesComponent)c).night));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaUnitSpawnDistanceOffsetByNight, this.meta.GetGroup(MetaMatcher.UnitSpawnDistanceOffsetByNight), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.UnitSpawnDistanceOffsetByNightComponent)c).night));
        // Non-primary by template, so all core units sharing one unit template can be fetched
        // together.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(CoreUnitTemplate, this.core.GetGroup(CoreMatcher.UnitTemplate), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.UnitTemplateComponent)c).value));
        // Primary by VillageId: one meta entity per village id.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.VillageId>(MetaVillageId, this.meta.GetGroup(MetaMatcher.VillageId), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.VillageIdComponent)c).villageId));
        // Non-primary by map entity id: every village linked to one map.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaVillageOfMap, this.meta.GetGroup(MetaMatcher.VillageOfMap), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.VillageOfMapComponent)c).mapEntityId));
        // Non-primary by player entity id: every village owned by one player.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaVillageOwnedByPlayer, this.meta.GetGroup(MetaMatcher.VillageOwnedByPlayer), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.VillageOwnedByPlayerComponent)c).playerEntityId));
        this.core.AddEntityIndex(new PrimaryEntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreWalkSpeedStat, this.core.GetGroup(CoreMatcher.WalkSpeedStat), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.WalkSpeedStatComponent)c).target));
        // Primary by WaveId: one balance entry per wave.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.WaveId>(MetaWaveBalanceValues, this.meta.GetGroup(MetaMatcher.WaveBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.WaveBalanceValuesComponent)c).id));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaWaveDataBalanceValues, this.meta.GetGroup(MetaMatcher.WaveDataBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.WaveDataBalanceValuesComponent)c).templateId));
        // Non-primary by NightId: all waves of one night.
        this.meta.AddEntityIndex( new EntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.NightId>(MetaWaveOfNight, this.meta.GetGroup(MetaMatcher.WaveOfNight), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.WaveOfNightComponent)c).nightId));
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaWeaponBalanceValues, this.meta.GetGroup(MetaMatcher.WeaponBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.WeaponBalanceValuesComponent)c).templateId));
        // Primary on an int level: one dismantle reward entry per weapon level.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaWeaponDismantleRewardsBalanceValue, this.meta.GetGroup(MetaMatcher.WeaponDismantleRewardsBalanceValue), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.WeaponDismantleRewardsBalanceValueComponent)c).level));
        // Non-primary by target, so several weapon stat effects can stack on one entity.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.CoreEntityId>(CoreWeaponsStatEffect, this.core.GetGroup(CoreMatcher.WeaponsStatEffect), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.WeaponsStatEffectComponent)c).target));
        // Non-primary by template value: every weapon entity built from one template.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(CoreWeaponTemplate, this.core.GetGroup(CoreMatcher.WeaponTemplate), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.WeaponTemplateComponent)c).value));
        // Non-primary by WeaponType: all weapon entities of one type.
        this.core.AddEntityIndex(new EntityIndex<CoreEntity, global::TalmeRa.SurvivalCity.SVShared.WeaponType>(CoreWeaponType, this.core.GetGroup(CoreMatcher.WeaponType), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Core.WeaponTypeComponent)c).value));
        // Primary on an int level: one upgrade cost entry per weapon level.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, int>(MetaWeaponUpgradeCostsBalanceValue, this.meta.GetGroup(MetaMatcher.WeaponUpgradeCostsBalanceValue), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.Meta.WeaponUpgradeCostsBalanceValueComponent)c).level));
        // Primary by template id: one weather balance entry per template.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.TemplateId>(MetaWeatherBalanceValues, this.meta.GetGroup(MetaMatcher.WeatherBalanceValues), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.WeatherBalanceValuesComponent)c).templateId));
        // Primary by map entity id, so each map can have at most one WinnerOfMap entity. This
        // contrasts with the player-keyed MapWinner index, which allows many.
        this.meta.AddEntityIndex( new PrimaryEntityIndex<MetaEntity, global::TalmeRa.SurvivalCity.SVShared.MetaEntityId>(MetaWinnerOfMap, this.meta.GetGroup(MetaMatcher.WinnerOfMap), (e, c) => ((global::TalmeRa.SurvivalCity.SVShared.WinnerOfMapComponent)c).mapEntityId));
    }
}
