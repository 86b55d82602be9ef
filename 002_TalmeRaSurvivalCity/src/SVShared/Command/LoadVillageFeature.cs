/*
 * Bundles every system that reacts to LoadVillageCommand into one feature, constructing each with
 * the contexts, factories and services it needs. A feature executes its systems in the order they
 * were added. One command is therefore handled system by system in this sequence, each through its
 * own collector.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadVillageFeature : Feature
    {
        public LoadVillageFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext,
            IConsumableFactory consumableFactory, IBuildingFactory buildingFactory,
            ISurvivorFactory survivorFactory, IWeaponFactory weaponFactory, 
            IVillageResourcesFactory villageResourcesFactory, IDayFactory dayFactory, IMissionFactory missionFactory,
            IMoveSpeedStatService moveSpeedStatService, IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService, 
            IBuildSpeedStatService buildSpeedStatService, ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider, 
            IConsumableSlotFactory consumableSlotFactory, SurvivalCity.Unity.INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService, 
            IRandomNumberService randomNumberService, INightLoader nightLoader, IWeatherService weatherService, 
            IWeatherFactory weatherFactory, ISeasonService seasonService)
        {
            // Added first because it sets the core village entity and its stranger and perished
            // flags. LoadBuildingSystem skips when no core village exists, and
            // LoadVillageNeedsRepairSystem writes to the village entity.
            Add(new LoadVillageSystem(commandContext, metaContext, coreContext));
			Add(new EnsureConsumableSlotsOnBackendSystem(commandContext, coreContext, metaContext));
            // Slots are loaded before consumables, so the slot ids that consumables carry already
            // have slots when the consumables are created.
            Add(new LoadConsumableSlotsSystem(commandContext, coreContext, metaContext, consumableSlotFactory));
            Add(new LoadConsumablesSystem(commandContext, coreContext, metaContext, consumableFactory));
            Add(new LoadBuildingSystem(commandContext, metaContext, coreContext, buildingFactory));
            Add(new LoadSurvivorsSystem(commandContext, coreContext, moveSpeedStatService, buildResourceEfficiencyStatService,
                                        buildSpeedStatService, metaContext, survivorFactory, survivorStatEffectsServicesProvider));
            // Weapons and their templates load in separate systems, weapons first.
            Add(new Command.LoadWeaponsSystem(commandContext, coreContext, metaContext, weaponFactory));
            Add(new LoadWeaponTemplatesSystem(commandContext, coreContext, metaContext, weaponFactory));
            Add(new LoadVillageResourcesSystem(coreContext, commandContext, metaContext, villageResourcesFactory));
            Add(new LoadMissionsSystem(commandContext, coreContext, metaContext, missionFactory));
            Add(new LoadDaySystem(commandContext, coreContext, metaContext, dayFactory,
                    nightWaveBalanceValuesLoaderService, randomNumberService, nightLoader));
            // Weather runs before season. When a village has no day weather, this system reads
            // whatever CurrentSeason entity exists before LoadSeasonSystem handles the same
            // command.
            Add(new LoadWeatherSystem(commandContext, metaContext, coreContext, weatherService, weatherFactory));
            Add(new LoadSeasonSystem(commandContext, metaContext, coreContext, seasonService));
            Add(new LoadMapSystem(commandContext, metaContext));
            Add(new LoadVillageNeedsRepairSystem(commandContext, coreContext ,metaContext));
        }
    }
}
