/*
 * Prepares the switch to night when a start-night response arrives. The feature adds five systems.
 * Four of them react to the same StartNightResponseCommand: they load wave balance values for the
 * named night if missing, subtract the night's ammo use from the village stock, unstation
 * survivors not available for night, and queue a LoadNightCommand. LoadNightSystem is added first,
 * so the queued command is collected at once but applied on the next execution. There the old day
 * or night entity is marked for destruction and the new night id is set.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class StartNightFeature : Feature
    {
        public StartNightFeature(CommandContext commandContext,
            CoreContext coreContext, MetaContext metaContext, IRandomNumberService randomNumberService,INightLoader nightLoader, 
            INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService)
        {
            Add(new LoadNightSystem(commandContext, coreContext));
            Add(new OnStartNightResponseLoadNightWaveBalanceValuesSystem(commandContext,metaContext, nightWaveBalanceValuesLoaderService, randomNumberService, nightLoader));
            Add(new OnStartNightResponseConsumeAmmoSystem(commandContext, coreContext));
            Add(new OnStartNightResponseRemoveNotAvailableSurvivorFromSpotsSystem(commandContext, coreContext));
            Add(new CreateLoadNightCommandOnStartNightResponseSystem(commandContext));
        }
    }

    /// <summary>
    /// Loads the night that the start-night response names.
    /// </summary>
    public class CreateLoadNightCommandOnStartNightResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;

        public CreateLoadNightCommandOnStartNightResponseSystem(CommandContext commandContext) : base(commandContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasStartNightResponseCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The night id is built from the response's nightInfo id in the same way as in the
                // balance-value system, so both refer to the same night.
                commandContext.CreateEntity().AddLoadNightCommand(new NightId(entity.startNightResponseCommand.value.nightInfo.id));
            }
        }
    }
    
    /// <summary>
    /// Makes the night named by a LoadNightCommand the current night on the core context, retiring
    /// the day or the previous night entity first.
    /// </summary>
    public class LoadNightSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public LoadNightSystem(CommandContext commandContext, CoreContext coreContext) :
            base(commandContext)
        {
            this.coreContext = coreContext;
        }
        
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadNightCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadNightCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var nightId = entity.loadNightCommand.nightId;
                // The day and previous-night cases are exclusive: when isDay is set, only the day
                // entity is marked for destruction.
                if (coreContext.isDay)
                {
                    coreContext.dayEntity.isDestroy = true;
                }
                else if (coreContext.hasNight)
                {
                    coreContext.nightEntity.isDestroy = true;
                    // Marking the entity for destruction alone would leave it holding the unique
                    // Night component; removing Night means ReplaceNight below puts the new night
                    // on a fresh entity instead of overwriting the one about to be destroyed.
                    coreContext.nightEntity.RemoveNight();
                }
                
                // If a Night is still present, its value is replaced in place; otherwise a new
                // entity receives the component.
                coreContext.ReplaceNight(nightId);
            }
        }
    }
    
    /// <summary>
    /// Takes one night's ammo consumption out of the village's ammo stock on each start-night
    /// response.
    /// </summary>
    public class OnStartNightResponseConsumeAmmoSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public OnStartNightResponseConsumeAmmoSystem(CommandContext commandContext, CoreContext coreContext) : base(
            commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Filter ensures the village resource entity, its Ammo and the AmmoConsumption value
            // all exist, so Execute reads them without checks; if any of them is missing, the
            // response leaves ammo untouched.
            return entity.hasStartNightResponseCommand && coreContext.isVillageResources && 
                   coreContext.villageResourcesEntity.hasAmmo && coreContext.hasAmmoConsumption;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var currentAmmo = coreContext.villageResourcesEntity.ammo.amount;
                var ammoConsumed = coreContext.ammoConsumption.value;

                // Clamped at zero: 10 ammo with consumption 4 leaves 6, while 3 ammo with
                // consumption 4 leaves 0 rather than -1.
                int ammoRemaining = Math.Max(0, currentAmmo - ammoConsumed);
                coreContext.villageResourcesEntity.ReplaceAmmo(ammoRemaining);
            }
        }
    }
    
    /// <summary>
    /// Ensures the meta context holds wave balance values for the night named in the response,
    /// calling the loader only when none exist for that night id.
    /// </summary>
    public class OnStartNightResponseLoadNightWaveBalanceValuesSystem : ReactiveSystem<CommandEntity>
    {
        private readonly MetaContext metaContext;
        private readonly INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService;
        private readonly IRandomNumberService randomNumberService;
        private readonly INightLoader nightLoader;

        public OnStartNightResponseLoadNightWaveBalanceValuesSystem(CommandContext commandContext,
            MetaContext metaContext,
            INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService,
            IRandomNumberService randomNumberService,
            INightLoader nightLoader) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.nightWaveBalanceValuesLoaderService = nightWaveBalanceValuesLoaderService;
            this.randomNumberService = randomNumberService;
            this.nightLoader = nightLoader;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasStartNightResponseCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                NightId nightId = new NightId(entity.startNightResponseCommand.value.nightInfo.id);
                    
                var nightWaveBalanceValuesMeta = metaContext.GetEntityWithNightBalanceValues(nightId);
                    
                // Values already stored for this night are kept, so a repeated response for the
                // same night does not call the loader again.
                if (nightWaveBalanceValuesMeta == null)
                {
                    nightWaveBalanceValuesLoaderService.LoadNightWaveBalanceValuesForSpecificNight(nightId,
                        randomNumberService, nightLoader, metaContext);
                }
            }
        }
    }
    
    /// <summary>
    /// Unstations survivors that are stationed and have ChildOf but lack AvailableForNight, and
    /// points their Dependency at the village instead.
    /// </summary>
    public class OnStartNightResponseRemoveNotAvailableSurvivorFromSpotsSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;
        private IGroup<CoreEntity> notAvailableSurvivorGroup;

        public OnStartNightResponseRemoveNotAvailableSurvivorFromSpotsSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
            // The group is built once and stays live, so its members follow component changes on
            // core entities.
            notAvailableSurvivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.StationedInSurvivorSpot, CoreMatcher.ChildOf).NoneOf(CoreMatcher.AvailableForNight));
        }
        
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Execute reads the village entity, so responses arriving without a Village are
            // filtered out.
            return entity.hasStartNightResponseCommand && coreContext.hasVillage;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            // Iterates the group rather than the command list, so this runs once per batch however
            // many responses were collected; GetEntities returns an array, which keeps the loop
            // steady while removing StationedInSurvivorSpot drops each entity from the group.
            foreach (var notAvailableSurvivorEntity in notAvailableSurvivorGroup.GetEntities())
            {
                notAvailableSurvivorEntity.RemoveStationedInSurvivorSpot();
                notAvailableSurvivorEntity.RemoveChildOf();
                // Replace adds or overwrites the dependency, linking the survivor to the village
                // entity's id once its ChildOf link is gone.
                notAvailableSurvivorEntity.ReplaceDependency(coreContext.villageEntity.id.value);
            }
        }
    }
}
