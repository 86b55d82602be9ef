/*
 * Builds the simulation half of a session as one Entitas Feature made of meta, core, statistics
 * and command features, all on the shared Contexts. The constructor reads the balance-value
 * properties of Services and Factories, so those must be set first. Each feature keeps the objects
 * it receives, so replacing those properties later does not reach it. Features are constructed in
 * one order but added in another, and only the add order governs running: meta, core, statistics,
 * then command. Session initializes the simulation right after construction and tears it down
 * after the client.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;
using TalmeRa.SurvivalCity.SVShared.Statistics;

namespace TalmeRa.SurvivalCity.Unity
{
    public partial class Session
    {
        public class SurvivalCitySimulation : Feature
        {
            private Systems _coreSystems;
            private Systems _commandSystems;
            private Systems _metaSystems;
            private Systems _statisticsSystems;

            /// <summary>
            /// The iapHandler argument goes only to the command features; the Services bag's
            /// IIAPHandler is not passed to any feature here.
            /// </summary>
            public SurvivalCitySimulation(
                Contexts contexts,
                Services services,
                Factories factories,
                IBalanceValuesProvider balanceValuesProvider,
                INativeIAPHandler iapHandler)
            {
                // Meta features get the balance values provider itself, not the values already
                // loaded into Services.
                _metaSystems = new MetaFeatures(
                    contexts.meta,
                    contexts.core,
                    balanceValuesProvider,
                    factories.requirementsFactory,
                    services.nightLoader,
                    services.randomNumberService,
                    services.balanceValueDataService,
                    services.rewardBagBalanceValuesService);
                
                // Receives GameBoardConfig, QuadTreeService, CostFieldCostsService, UnitFactory
                // and WeaponPrototypeFactory, which are null unless the balance-value Add methods
                // ran before this constructor.
                _coreSystems = new SVShared.Core.CoreFeatures(
                    contexts.core,
                    contexts.meta,
                    contexts.command,
                    contexts.statistics,
                    services.randomNumberService,
                    services.utcTimeService,
                    services.cameraInfoProvider,
                    services.GameBoardConfig,
                    services.gameBoardTransformService,
                    services.integrationFieldGenerator,
                    services.flowFieldGenerator,
                    factories.UnitFactory,
                    factories.projectileFactory,
                    services.applyUnitModificatorsService,
                    services.statCalculationService,
                    services.walkSpeedStatService,
                    services.totalCooldownStatService,
                    services.QuadTreeService,
                    factories.missionFactory,
                    factories.weaponFactory,
                    factories.WeaponPrototypeFactory,
                    factories.survivorStatEffectFactory,
                    services.survivorStatEffectsServicesProvider,
                    services.aimCalculationService,
                    services.CostFieldCostsService,
                    services.spawnNodeService,
                    services.gridSpaceService,
                    factories.consumableSlotFactory,
                    factories.effectTriggerFactory,
                    factories.effectFactory,
                    services.survivorSpotService,
                    services.currenciesAndResourcesService,
                    factories.buildingFactory,
                    services.survivorLimitService,
                    services.moveSpeedStatService,
                    services.weaponUpgradeService,
                    services.survivorSkillService,
                    services.statusEffectVisualisationService,
                    services.weatherService,
                    services.survivorStatChangeService,
                    services.targetService,
                    services.attackRangeService,
                    services.defeatService,
                    services.statisticsService,
                    services.weaponEquipService,
                    factories.survivorAvailableConfigFactory);
                
                // Receives BuildingPrototypeFactory, BuildingUpgradeFactory and
                // BuildExperienceService from the balance-value members, together with the native
                // IAP handler given to this constructor.
                _commandSystems = new CommandFeatures(
                    contexts.command,
                    contexts.core,
                    contexts.meta,
                    contexts.statistics,
                    factories.consumableFactory,
                    factories.BuildingPrototypeFactory,
                    factories.buildingFactory,
                    factories.BuildingUpgradeFactory,
                    factories.playerResourcesFactory,
                    factories.weaponFactory,
                    factories.survivorFactory,
                    factories.dayFactory,
                    factories.playerCurrencyFactory,
                    services.currenciesAndResourcesService,
                    services.gameTimeService,
                    factories.missionFactory,
                    services.missionService,
                    factories.rewardFactory,
                    services.moveSpeedStatService,
                    services.buildResourceEfficiencyStatService,
                    services.buildSpeedStatService,
                    services.survivorStatEffectsServicesProvider,
                    services.BuildExperienceService,
                    services.statCalculationService,
                    services.survivorSpotService,
                    services.gridSpaceService,
                    factories.consumableSlotFactory,
                    services.buildCostService,
                    services.buildTimeService,
                    services.buildingIndexService,
                    factories.pendingPlayerMilestoneRewardFactory,
                    services.weaponEquipService,
                    factories.nightWavesFactory,
                    iapHandler,
                    factories.lastClaimedDailyOfferFactory,
                    services.randomNumberService,
                    services.nightLoader,
                    services.nightWaveBalanceValuesLoaderService,
                    services.survivorLimitService,
                    services.weatherService,
                    factories.weatherFactory,
                    services.seasonService,
                    factories.mapFactory,
                    services.utcTimeService,
                    services.metaPlayerService,
                    services.metaVillageService,
                    factories.survivorAvailableConfigFactory,
                    services.statisticsService,
                    services.defeatService,
                    factories.membershipFactory);

                // Is given all four contexts but only one service, the statistics service.
                _statisticsSystems = new StatisticsFeatures(
                    contexts.statistics,
                    contexts.core,
                    contexts.command,
                    contexts.meta,
                    
                    services.statisticsService);

                // Run order follows these Add calls, not the construction order above: meta, core,
                // statistics, then command. Moving a line changes which feature's Execute runs
                // first on each call.
                Add(_metaSystems);
                Add(_coreSystems);
                Add(_statisticsSystems);
                Add(_commandSystems);
               
            }
        }
    }
}
