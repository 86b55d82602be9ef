/*
 * Builds the core simulation by registering one sub-feature per game area and handing each the
 * contexts and services it needs. Every dependency arrives through this constructor and is passed
 * on unchanged, so one instance of a service, such as the quad tree or random number service, is
 * shared by every feature that receives it. The contexts a feature is given show where it can read
 * or write: many take only the core context, while others also get the meta, command or statistics
 * context.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CoreFeatures : Feature
    {
        public CoreFeatures(CoreContext coreContext, MetaContext metaContext, CommandContext commandContext,
            StatisticsContext statisticsContext, IRandomNumberService randomNumberService,
            IUtcTimeService utcTimeService, ICameraInfoProvider cameraInfoProvider, GameBoardConfig gameBoardConfig,
            IGameBoardTransformService gameBoardTransformService, IIntegrationFieldGenerator integrationFieldGenerator,
            IFlowFieldGenerator flowFieldGenerator, IUnitFactory unitFactory,
            IProjectileFactory projectileFactory,
            ICalculateDamageService applyUnitModificatorsService,
            IStatCalculationService statCalculationService,
            IWalkSpeedStatService walkSpeedStatService, ITotalCooldownStatService totalCooldownStatService,
            IQuadTreeService quadTreeService, IMissionFactory missionFactory,
            IWeaponFactory weaponFactory, IWeaponPrototypeFactory weaponPrototypeFactory,
            ISurvivorStatEffectFactory survivorStatEffectFactory,
            ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider,
            IAimCalculationService aimCalculationService, ICostFieldCostsService costFieldCostsService,
            ISpawnNodeService spawnNodeService, IGridSpaceService gridSpaceServie,
            IConsumableSlotFactory consumableSlotFactory,
            IEffectTriggerFactory effectTriggerFactory, IEffectFactory effectFactory,
            ISurvivorSpotService survivorSpotService,
            ICurrenciesAndResourcesService currenciesAndResourcesService, IBuildingFactory buildingFactory,
            ISurvivorLimitService survivorLimitService, IMoveSpeedStatService moveSpeedStatService,
            IWeaponUpgradeService weaponUpgradeService, ISurvivorSkillService survivorSkillService,
            IStatusEffectVisualisationService statusEffectVisualisationService, IWeatherService weatherService,
            ISurvivorStatChangeService survivorStatChangeService, ITargetService targetService,
            IAttackRangeService attackRangeService, IDefeatService defeatService, IStatisticsService statisticsService,
            IWeaponEquipService weaponEquipService, ISurvivorAvailableConfigFactory survivorAvailableConfigFactory)
        {
            //Feature execution is not maintained between different feature class instances.
            //Therefore any cross feature dependencies must not rely on inferred execution order.
            //Instead they must be agnostic to ordering and use bool flag feature dependecies when required.
            //Deinitialize systems are all executed first, then the initialize systems are exectuted.
            //TearDown systemshave a priority based TearDown order internally also.
            Add(new IdFeature(coreContext));
            // This quad tree service instance is also given to pathfinding, physics, survivor AI,
            // weapons, effects, effect triggers, unit bait and defend AI.
            Add(new QuadTreeFeature(coreContext, quadTreeService));
            // The game board config and the transform service are passed only to this feature.
            Add(new GameBoardFeature(coreContext, gameBoardConfig, gameBoardTransformService));
            Add(new CameraFeature(coreContext, cameraInfoProvider));
            Add(new GridPositionFeature(coreContext));
            // The grid space service, under its parameter name gridSpaceServie, goes here and to
            // building placement.
            Add(new RotationFeature(coreContext, commandContext, gridSpaceServie));
            Add(new DependencyFeature(coreContext));
            Add(new HierarchyFeature(coreContext));
            // Receives the currencies service that the cost systems use to test affordability; the
            // night feature is given the same instance.
            Add(new CostsFeature(coreContext, currenciesAndResourcesService));
            Add(new TimerFeature(coreContext));
            // The spawn node service is shared only between pathfinding and unit groups.
            Add(new PathfindingFeature(coreContext, metaContext, costFieldCostsService, quadTreeService,
                spawnNodeService));
            Add(new UnitModificatorFeature(coreContext, metaContext));
            // The UTC time service is given here and to the daily login feature near the end.
            Add(new DayFeature(coreContext, utcTimeService));
            Add(new SelectFeature(coreContext));
            Add(new LevelFeature(coreContext));
            Add(new ResetBuildingHealthFeature(coreContext, commandContext));
            Add(new WaveSpawnFeature(coreContext, metaContext));
            // The random number service is shared by unit groups, cooldowns, unit AI, weather,
            // weapons and defend AI, so all of them draw from one instance.
            Add(new UnitGroupFeature(coreContext, metaContext, randomNumberService, spawnNodeService));
            Add(new SpawnFeature(coreContext, unitFactory));
            Add(new TickFeature(coreContext));
            Add(new PhysicsFeature(coreContext, metaContext, quadTreeService));
            Add(new CooldownFeature(coreContext, randomNumberService));
            Add(new SurvivorMovementFeature(coreContext));
            Add(new SurvivorAIFeature(coreContext, quadTreeService, aimCalculationService));
            Add(new DamageFeature(coreContext));
            // Takes only the damage bonus stat service out of the stat effects provider, while
            // survivor stats and survivor stat effects get the whole provider. The walk speed and
            // total cooldown stat services are also shared with the effects feature, and the
            // integration field generator with movement.
            Add(new UnitAIFeature(coreContext, metaContext, randomNumberService,
                walkSpeedStatService, totalCooldownStatService, integrationFieldGenerator,
                survivorStatEffectsServicesProvider.DamageBonusStatService));
            Add(new PlayerLevelFeature(coreContext, metaContext, commandContext));
            // The survivor spot service is shared with defend AI, and the survivor limit service
            // with the survivor inventory.
            Add(new SurvivorFeature(coreContext, metaContext, commandContext, survivorSpotService,
                survivorLimitService, survivorAvailableConfigFactory));
            Add(new MercenariesFeature(coreContext));
            Add(new AggroFeature(coreContext));
            Add(new GatherResourceFeature(coreContext, commandContext));
            Add(new HarvestFeature(coreContext, metaContext));
            Add(new ConstructionFeature(coreContext));
            Add(new UpgradeFeature(coreContext));
            // The attack range service goes here and to defend AI.
            Add(new SurvivorSpotsFeature(coreContext, metaContext, attackRangeService));
            Add(new SurvivorInventoryFeature(coreContext, commandContext, metaContext, survivorLimitService));
            // The weapon factory instance is shared by weather, weapons and the weapon inventory.
            Add(new WeatherFeature(coreContext, metaContext, weaponFactory, weatherService, randomNumberService));
            Add(new DestroyBuildingFeature(coreContext, metaContext, commandContext));
            // The effect factory is shared by weapons, effect triggers and survivor skills.
            Add(new WeaponFeature(coreContext, metaContext, targetService, randomNumberService,
                projectileFactory, weaponFactory, weaponPrototypeFactory, quadTreeService,
                weaponUpgradeService, effectFactory));
            Add(new NoiseFeature(coreContext));
            // Receives the damage calculation service that is passed in under the parameter name
            // applyUnitModificatorsService.
            Add(new HealthFeature(coreContext, applyUnitModificatorsService));
            Add(new RepairFeature(coreContext, commandContext, metaContext, buildingFactory));
            Add(new ConsumablesFeature(coreContext, metaContext, consumableSlotFactory));
            // The status effect visualisation service is shared with the unit feature, and the
            // survivor stat change service is used only here.
            Add(new EffectsFeature(coreContext, quadTreeService, walkSpeedStatService, totalCooldownStatService,
                statusEffectVisualisationService, survivorStatChangeService));
            Add(new EffectTriggerFeature(coreContext, metaContext, quadTreeService, effectTriggerFactory,
                effectFactory));
            Add(new UnitFeature(coreContext, statusEffectVisualisationService));
            Add(new UnitBaitFeature(coreContext, quadTreeService));
            Add(new MovementFeature(coreContext, flowFieldGenerator, integrationFieldGenerator));
            Add(new SurvivorStatsFeature(coreContext, metaContext,
                survivorStatEffectFactory, survivorStatEffectsServicesProvider));
            Add(new SurvivorStatEffectsFeature(coreContext, survivorStatEffectsServicesProvider));
            Add(new DestroyFeature(coreContext));
            Add(new HiddenFeature(coreContext));
            Add(new TargetingFeature(coreContext));
            Add(new DespawnFeature(coreContext));
            Add(new SurvivorDangerFeature(coreContext, metaContext));
            // Takes the meta context before the core context, as PlayerFeature does, so check the
            // argument order when editing either call.
            Add(new BuildingPlacementFeature(metaContext, coreContext, gridSpaceServie));
            Add(new StatsFeature(coreContext, statCalculationService));
            Add(new VillageFeature(coreContext));
            Add(new MissionFeature(coreContext, metaContext, missionFactory));
            Add(new ResourceFeature(coreContext));
            Add(new WeaponInventoryFeature(coreContext, metaContext, weaponFactory));
            Add(new PlayerFeature(metaContext, coreContext));
            Add(new BuildResourceEfficiencyFeature(coreContext));
            Add(new BuildSpeedFeature(coreContext));
            Add(new EngageFeature(coreContext));
            Add(new SurvivorSkillsFeature(coreContext, metaContext, effectFactory, survivorSkillService));
            Add(new AdrenalineFeature(coreContext, metaContext));
            // One of two features given the statistics context; the defeat state loader below is
            // the other.
            Add(new NightFeature(coreContext, commandContext, statisticsContext, metaContext,
                currenciesAndResourcesService));
            // Registers the daily login check, whose system reads the player entity through the
            // core context and asks the UTC service about the day.
            Add(new DailyLoginFeature(coreContext, utcTimeService));
            Add(new DefendAIFeature(coreContext, commandContext, metaContext, survivorSpotService, randomNumberService,
                attackRangeService, quadTreeService));
            // The statistics, defeat and weapon equip services are passed only to this feature.
            Add(new LoadDefeatStateFeature(coreContext, commandContext, metaContext, statisticsContext,
                statisticsService, defeatService, weaponEquipService));
        }
    }
}
