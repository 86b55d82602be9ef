/*
 * Keeps one pre-built instance of each of a long list of component types inside CoreEntity, an
 * entity class built on the Entitas Entity base. Every instance sits in a private static readonly
 * field, so one object per type is created when the class's static fields are set up and is then
 * shared by every CoreEntity instead of being made per entity. The class is sealed and partial,
 * and because the fields are private, only CoreEntity's own members can name them, in this
 * declaration or another partial one.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

public sealed partial class CoreEntity : Entity
{
    /// <summary>
    /// Static field initializers run once, top to bottom in the order written here, as part of
    /// CoreEntity's type initialization, so every one of these objects exists before any of them is
    /// first read. If one of these constructors threw, that initialization would fail with a
    /// TypeInitializationException and the whole CoreEntity type would become unusable, not just
    /// this field.
    /// </summary>
    private static readonly ActiveWeatherComponent activeWeatherComponent = new ActiveWeatherComponent();

    /// <summary>
    /// The readonly keyword fixes only which object the field refers to; it does not freeze the
    /// object. If a component type here ever carried mutable state, a write made through any entity
    /// holding this shared instance would be seen by every other holder of the same object.
    /// </summary>
    private static readonly AdrenalineFullComponent adrenalineFullComponent = new AdrenalineFullComponent();

    /// <summary>
    /// Fields follow case-insensitive alphabetical order of their type names, and each name is the
    /// type name with its first letter lowered. For example, StaticColliderComponent comes before
    /// StatModifierDirtyComponent because, with case ignored, "stati" sorts before "statm". A new
    /// entry keeps the list searchable only if it goes at its sorted position.
    /// </summary>
    private static readonly AffordableComponent affordableComponent = new AffordableComponent();

    private static readonly AimTargetableBySurvivorsComponent aimTargetableBySurvivorsComponent = new AimTargetableBySurvivorsComponent();

    private static readonly AngryComponent angryComponent = new AngryComponent();

    private static readonly AtInvalidDropPositionComponent atInvalidDropPositionComponent = new AtInvalidDropPositionComponent();

    private static readonly AutoDefendComponent autoDefendComponent = new AutoDefendComponent();

    private static readonly AvailableForNightComponent availableForNightComponent = new AvailableForNightComponent();

    private static readonly BanditComponent banditComponent = new BanditComponent();

    private static readonly BruteComponent bruteComponent = new BruteComponent();

    private static readonly CamoComponent camoComponent = new CamoComponent();

    private static readonly CanAffordNightRestartComponent canAffordNightRestartComponent = new CanAffordNightRestartComponent();

    private static readonly CanHearNoiseComponent canHearNoiseComponent = new CanHearNoiseComponent();

    private static readonly CanMakeNoiseComponent canMakeNoiseComponent = new CanMakeNoiseComponent();

    private static readonly ChargedAttackComponent chargedAttackComponent = new ChargedAttackComponent();

    private static readonly ChargedStateComponent chargedStateComponent = new ChargedStateComponent();

    private static readonly ChargerComponent chargerComponent = new ChargerComponent();

    private static readonly ChargingStateComponent chargingStateComponent = new ChargingStateComponent();

    private static readonly ConstructionFinishedComponent constructionFinishedComponent = new ConstructionFinishedComponent();

    private static readonly ConstructionPausedComponent constructionPausedComponent = new ConstructionPausedComponent();

    private static readonly CrowComponent crowComponent = new CrowComponent();

    private static readonly DayComponent dayComponent = new DayComponent();

    private static readonly DayGridMovableComponent dayGridMovableComponent = new DayGridMovableComponent();

    private static readonly DayWeatherComponent dayWeatherComponent = new DayWeatherComponent();

    /// <summary>
    /// Being static, these fields belong to the CoreEntity type, not to each entity, so they add no
    /// memory per entity. Creating a thousand entities still leaves exactly one DeadComponent
    /// object here, not a thousand.
    /// </summary>
    private static readonly DeadComponent deadComponent = new DeadComponent();

    private static readonly DefaultWeaponComponent defaultWeaponComponent = new DefaultWeaponComponent();

    private static readonly DespawnComponent despawnComponent = new DespawnComponent();

    private static readonly DespawnOnDeathComponent despawnOnDeathComponent = new DespawnOnDeathComponent();

    private static readonly DestroyComponent destroyComponent = new DestroyComponent();

    private static readonly DestroyOnTimerFinishedComponent destroyOnTimerFinishedComponent = new DestroyOnTimerFinishedComponent();

    private static readonly DestroyWhenProjectileHitRemovedComponent destroyWhenProjectileHitRemovedComponent = new DestroyWhenProjectileHitRemovedComponent();

    private static readonly DogComponent dogComponent = new DogComponent();

    private static readonly EffectReadyComponent effectReadyComponent = new EffectReadyComponent();

    private static readonly EffectReleasedComponent effectReleasedComponent = new EffectReleasedComponent();

    private static readonly EffectTriggerActiveComponent effectTriggerActiveComponent = new EffectTriggerActiveComponent();

    private static readonly EffectTriggerComponent effectTriggerComponent = new EffectTriggerComponent();

    private static readonly EffectTriggerReadyComponent effectTriggerReadyComponent = new EffectTriggerReadyComponent();

    private static readonly EffectTriggerReleasedComponent effectTriggerReleasedComponent = new EffectTriggerReleasedComponent();

    private static readonly EngageComponent engageComponent = new EngageComponent();

    private static readonly EveningComponent eveningComponent = new EveningComponent();

    private static readonly ExploderComponent exploderComponent = new ExploderComponent();

    private static readonly FanaticComponent fanaticComponent = new FanaticComponent();

    private static readonly FinishedTimeComponent finishedTimeComponent = new FinishedTimeComponent();

    private static readonly FlaggedToBeRemovedComponent flaggedToBeRemovedComponent = new FlaggedToBeRemovedComponent();

    private static readonly FlowFieldDirtyComponent flowFieldDirtyComponent = new FlowFieldDirtyComponent();

    private static readonly FlyingComponent flyingComponent = new FlyingComponent();

    private static readonly FocusComponent focusComponent = new FocusComponent();

    /// <summary>
    /// All instances are created eagerly as soon as type initialization runs, whether or not a
    /// given type is ever used. The fields run from the first at the top to the last at the bottom,
    /// one every other line, which makes 143 objects allocated up front, once.
    /// </summary>
    private static readonly FollowVectorFieldComponent followVectorFieldComponent = new FollowVectorFieldComponent();

    private static readonly ForecastWeatherComponent forecastWeatherComponent = new ForecastWeatherComponent();

    private static readonly FreezeTimeComponent freezeTimeComponent = new FreezeTimeComponent();

    private static readonly GameOverComponent gameOverComponent = new GameOverComponent();

    private static readonly GatherableRequirementFulfilledComponent gatherableRequirementFulfilledComponent = new GatherableRequirementFulfilledComponent();

    private static readonly GatherableResourceComponent gatherableResourceComponent = new GatherableResourceComponent();

    private static readonly GatherResourceFinishedComponent gatherResourceFinishedComponent = new GatherResourceFinishedComponent();

    private static readonly GatherResourcePausedComponent gatherResourcePausedComponent = new GatherResourcePausedComponent();

    private static readonly GridLockedComponent gridLockedComponent = new GridLockedComponent();

    private static readonly GridMovableComponent gridMovableComponent = new GridMovableComponent();

    private static readonly GridRotatableComponent gridRotatableComponent = new GridRotatableComponent();

    private static readonly GrowingFinishedComponent growingFinishedComponent = new GrowingFinishedComponent();

    private static readonly GrownStateComponent grownStateComponent = new GrownStateComponent();

    private static readonly HarvestableComponent harvestableComponent = new HarvestableComponent();

    private static readonly HarvestingPossibleComponent harvestingPossibleComponent = new HarvestingPossibleComponent();

    private static readonly HeardNoiseComponent heardNoiseComponent = new HeardNoiseComponent();

    private static readonly HiddenComponent hiddenComponent = new HiddenComponent();

    private static readonly InDangerComponent inDangerComponent = new InDangerComponent();

    private static readonly IntegrationFieldDirtyComponent integrationFieldDirtyComponent = new IntegrationFieldDirtyComponent();

    private static readonly InvulnerableComponent invulnerableComponent = new InvulnerableComponent();

    private static readonly JumpAttackAvailableComponent jumpAttackAvailableComponent = new JumpAttackAvailableComponent();

    private static readonly JumpAttackComponent jumpAttackComponent = new JumpAttackComponent();

    private static readonly JumpAttackResetComponent jumpAttackResetComponent = new JumpAttackResetComponent();

    /// <summary>
    /// Because a static field keeps its object reachable for as long as the type stays loaded, none
    /// of these instances is reclaimed when an entity that held one is removed or destroyed. They
    /// live until the application domain ends.
    /// </summary>
    private static readonly KilledOnMissionComponent killedOnMissionComponent = new KilledOnMissionComponent();

    private static readonly LiftedComponent liftedComponent = new LiftedComponent();

    private static readonly MainBuildingDestroyedComponent mainBuildingDestroyedComponent = new MainBuildingDestroyedComponent();

    private static readonly MakeNoiseComponent makeNoiseComponent = new MakeNoiseComponent();

    private static readonly MercenaryComponent mercenaryComponent = new MercenaryComponent();

    private static readonly MercenaryHiredComponent mercenaryHiredComponent = new MercenaryHiredComponent();

    private static readonly MissComponent missComponent = new MissComponent();

    private static readonly MissionFinishedComponent missionFinishedComponent = new MissionFinishedComponent();

    private static readonly MissionSuccessfulComponent missionSuccessfulComponent = new MissionSuccessfulComponent();

    private static readonly MorningComponent morningComponent = new MorningComponent();

    private static readonly MortalComponent mortalComponent = new MortalComponent();

    private static readonly MoveOutOfBadlyDamagedBuildingComponent moveOutOfBadlyDamagedBuildingComponent = new MoveOutOfBadlyDamagedBuildingComponent();

    private static readonly NeedRepairComponent needRepairComponent = new NeedRepairComponent();

    private static readonly NightGridMovableComponent nightGridMovableComponent = new NightGridMovableComponent();

    private static readonly NightSpawningStartComponent nightSpawningStartComponent = new NightSpawningStartComponent();

    private static readonly NightWeatherComponent nightWeatherComponent = new NightWeatherComponent();

    private static readonly NoiseCanBeMadeComponent noiseCanBeMadeComponent = new NoiseCanBeMadeComponent();

    private static readonly OutstandingDailyLoginRewardComponent outstandingDailyLoginRewardComponent = new OutstandingDailyLoginRewardComponent();

    private static readonly PathfindingDefaultComponent pathfindingDefaultComponent = new PathfindingDefaultComponent();

    private static readonly PathfindingMainBuildingComponent pathfindingMainBuildingComponent = new PathfindingMainBuildingComponent();

    private static readonly PauseComponent pauseComponent = new PauseComponent();

    private static readonly PerishedVillageComponent perishedVillageComponent = new PerishedVillageComponent();

    private static readonly PlantCollectedComponent plantCollectedComponent = new PlantCollectedComponent();

    private static readonly PlayerCurrenciesComponent playerCurrenciesComponent = new PlayerCurrenciesComponent();

    private static readonly PurchasableComponent purchasableComponent = new PurchasableComponent();

    private static readonly RepairableComponent repairableComponent = new RepairableComponent();

    /// <summary>
    /// Each initializer calls a parameterless constructor, so every component type listed here must
    /// expose one that CoreEntity can reach. If such a type ever gains only constructors that
    /// require arguments, its line here stops compiling.
    /// </summary>
    private static readonly RepairComponent repairComponent = new RepairComponent();

    private static readonly ResetChargerComponent resetChargerComponent = new ResetChargerComponent();

    private static readonly RestartingNightComponent restartingNightComponent = new RestartingNightComponent();

    private static readonly RotatedComponent rotatedComponent = new RotatedComponent();

    private static readonly RunAutoDefendAIComponent runAutoDefendAIComponent = new RunAutoDefendAIComponent();

    private static readonly RunningStateComponent runningStateComponent = new RunningStateComponent();

    private static readonly SaveOnDefeatComponent saveOnDefeatComponent = new SaveOnDefeatComponent();

    private static readonly SaveSurvivorOnDefeatComponent saveSurvivorOnDefeatComponent = new SaveSurvivorOnDefeatComponent();

    private static readonly SaveSurvivorSpotComponent saveSurvivorSpotComponent = new SaveSurvivorSpotComponent();

    private static readonly SelectableAtDayComponent selectableAtDayComponent = new SelectableAtDayComponent();

    private static readonly SelectableAtNightComponent selectableAtNightComponent = new SelectableAtNightComponent();

    private static readonly SelectableComponent selectableComponent = new SelectableComponent();

    private static readonly SelectedComponent selectedComponent = new SelectedComponent();

    private static readonly SpawnAfterDeathOfWaveComponent spawnAfterDeathOfWaveComponent = new SpawnAfterDeathOfWaveComponent();

    private static readonly SpawnWithWaveComponent spawnWithWaveComponent = new SpawnWithWaveComponent();

    private static readonly SpitterComponent spitterComponent = new SpitterComponent();

    private static readonly StaticColliderComponent staticColliderComponent = new StaticColliderComponent();

    private static readonly StatModifierDirtyComponent statModifierDirtyComponent = new StatModifierDirtyComponent();

    private static readonly StorageBuildingComponent storageBuildingComponent = new StorageBuildingComponent();

    private static readonly StrangerVillageComponent strangerVillageComponent = new StrangerVillageComponent();

    private static readonly StunnedComponent stunnedComponent = new StunnedComponent();

    private static readonly SurvivorCanMoveInSpotComponent survivorCanMoveInSpotComponent = new SurvivorCanMoveInSpotComponent();

    private static readonly SurvivorLimitReachedComponent survivorLimitReachedComponent = new SurvivorLimitReachedComponent();

    /// <summary>
    /// The runtime runs a type's initialization once even when several threads touch CoreEntity for
    /// the first time together. Each field is therefore assigned exactly once per application
    /// domain, and no thread can observe it before its value is set.
    /// </summary>
    private static readonly SurvivorLockedComponent survivorLockedComponent = new SurvivorLockedComponent();

    private static readonly SurvivorSavedComponent survivorSavedComponent = new SurvivorSavedComponent();

    private static readonly SurvivorSkillActivableComponent survivorSkillActivableComponent = new SurvivorSkillActivableComponent();

    private static readonly SurvivorSkillActivationPendingComponent survivorSkillActivationPendingComponent = new SurvivorSkillActivationPendingComponent();

    private static readonly SurvivorSkillActiveComponent survivorSkillActiveComponent = new SurvivorSkillActiveComponent();

    private static readonly SurvivorSkillUnlockedComponent survivorSkillUnlockedComponent = new SurvivorSkillUnlockedComponent();

    private static readonly SurvivorStunEffectComponent survivorStunEffectComponent = new SurvivorStunEffectComponent();

    private static readonly SurvivorUnlockedComponent survivorUnlockedComponent = new SurvivorUnlockedComponent();

    private static readonly TargetLockedComponent targetLockedComponent = new TargetLockedComponent();

    private static readonly ToGrowingStateComponent toGrowingStateComponent = new ToGrowingStateComponent();

    private static readonly TriggerableByFlyingComponent triggerableByFlyingComponent = new TriggerableByFlyingComponent();

    private static readonly TriggerableInfiniteAmountComponent triggerableInfiniteAmountComponent = new TriggerableInfiniteAmountComponent();

    private static readonly UnitBaitImmuneComponent unitBaitImmuneComponent = new UnitBaitImmuneComponent();

    private static readonly UnitComponent unitComponent = new UnitComponent();

    private static readonly UpdateCostsAffordableComponent updateCostsAffordableComponent = new UpdateCostsAffordableComponent();

    private static readonly UpgradableComponent upgradableComponent = new UpgradableComponent();

    private static readonly UpgradeFinishedComponent upgradeFinishedComponent = new UpgradeFinishedComponent();

    private static readonly UpgradePausedComponent upgradePausedComponent = new UpgradePausedComponent();

    private static readonly VillageResourceConsumerComponent villageResourceConsumerComponent = new VillageResourceConsumerComponent();

    private static readonly VillageResourcesComponent villageResourcesComponent = new VillageResourcesComponent();

    private static readonly WeaponBeingUpgradedComponent weaponBeingUpgradedComponent = new WeaponBeingUpgradedComponent();

    private static readonly WeaponPlaceholderComponent weaponPlaceholderComponent = new WeaponPlaceholderComponent();

    private static readonly WinComponent winComponent = new WinComponent();

    /// <summary>
    /// Each component type appears in only one field. A second field of the same type would hold a
    /// second, separate object rather than another name for this one, so reference comparisons
    /// between the two would not match.
    /// </summary>
    private static readonly ZombieComponent zombieComponent = new ZombieComponent();
}
