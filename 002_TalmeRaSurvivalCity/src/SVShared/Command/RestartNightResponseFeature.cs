/*
 * Assembles the systems that react to a RestartNightResponseCommand. Each system keeps its own
 * collector on the same trigger, and they execute in the order added. The sequence is: mark the
 * restart, bump the retry count, charge restart costs, reset consumables, rebuild buildings,
 * recreate survivors and their weapons, and finally flag the Night for destruction.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class RestartNightResponseFeature : Feature {
        public RestartNightResponseFeature(
                CommandContext commandContext,
                MetaContext metaContext,
                CoreContext coreContext,
                StatisticsContext statisticsContext,
                IBuildingFactory buildingFactory,
                IMetaVillageService metaVillageService,
                ISurvivorFactory survivorFactory,
                IMoveSpeedStatService moveSpeedStatService,
                IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
                IBuildSpeedStatService buildSpeedStatService,
                ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider,
                ICurrenciesAndResourcesService currenciesAndResourcesService,
                IWeaponEquipService weaponEquipService) {

            // This system and the next run whatever the core state is; the cost system needs a
            // Defeat.
            Add(new SetRestartingNightOnRestartNightResponseCommandSystem(commandContext, coreContext));
            Add(new ReplaceNightRetryCountOnRestartNightResponseCommandSystem(commandContext, coreContext));
            Add(new DeductRestartCostsOnRestartNightResponseCommandSystem(commandContext, coreContext, currenciesAndResourcesService));
            Add(new ResetUsedConsumablesOnRestartNightResponseSystem(commandContext, coreContext));
            // Buildings are rebuilt before survivors are recreated, so the assignment pass in
            // ResetSurvivorsOnRestartNightResponseSystem can find them by id.
            Add(new CreateMainBuildingOnRestartNightResponseSystem(commandContext, coreContext, metaContext, statisticsContext, buildingFactory));
            Add(new ResetBuildingsOnRestartNightResponseSystem(commandContext, coreContext, metaContext, statisticsContext, buildingFactory));
            Add(new AddStorageOnRestartNightResponseSystem(commandContext, coreContext, metaContext, statisticsContext));
            Add(new ResetSurvivorsOnRestartNightResponseSystem(commandContext, coreContext, metaContext, survivorFactory, moveSpeedStatService, buildResourceEfficiencyStatService, buildSpeedStatService, survivorStatEffectsServicesProvider));
            Add(new EquipSurvivorWeaponsOnRestartNightResponseSystem(commandContext, coreContext, weaponEquipService));
            Add(new ResetSurvivorWeaponsOnRestartNightResponseSystem(commandContext, coreContext, statisticsContext));
            // Added last so the Night is flagged only after every earlier system has checked for
            // it.
            Add(new FlagDestroyNightOnRestartNightResponseCommandSystem(commandContext, coreContext));
        }
    }
}
