/*
 * Turns each add-survivor command into a new survivor in the core context, and keeps a
 * per-template availability record in the meta context up to date. The feature adds the
 * availability system before the creation system. Both collect the same AddSurvivorCommand, so in
 * one cycle the meta record is created or updated first and the survivor is built after. Each
 * created survivor emits a NewSurvivorCommand. A survivor that could not be stationed also emits a
 * SurvivorLimitExceededCommand. The survivor index on the core context is the shared counter that
 * hands out ids when none is supplied.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class AddSurvivorFeature : Feature
    {
        public AddSurvivorFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, ISurvivorFactory survivorFactory, ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider,
            IMoveSpeedStatService moveSpeedStatService,
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
            IBuildSpeedStatService buildSpeedStatService, ISurvivorSpotService survivorSpotService, ISurvivorLimitService survivorLimitService, ISurvivorAvailableConfigFactory survivorAvailableConfigFactory)
        {
            // Added first so that the availability record already reflects this template and level
            // when AddSurvivorSystem handles the same commands; Entitas features execute child
            // systems in the order they were added.
            Add(new CreateOrUpdateSurvivorAvailableConfigOnAddSurvivorCommandSystem(
                commandContext, metaContext, survivorAvailableConfigFactory));
            Add(new AddSurvivorSystem(commandContext, coreContext, metaContext, survivorFactory, 
                survivorStatEffectsServicesProvider,
                moveSpeedStatService,
                buildResourceEfficiencyStatService,
                buildSpeedStatService, survivorSpotService, survivorLimitService));

        }
    }

    /// <summary>
    /// Each collected AddSurvivorCommand yields exactly one survivor entity whether or not a spot
    /// is free; only the survivor's placement and the extra limit command differ between the two
    /// branches.
    /// </summary>
    public class AddSurvivorSystem : ReactiveSystem<CommandEntity>
    {
        private CommandContext commandContext;
        private CoreContext coreContext;
        private MetaContext metaContext;
        private ISurvivorFactory survivorFactory;
        private ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider;
        private IMoveSpeedStatService moveSpeedStatService;
        private IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService;
        private IBuildSpeedStatService buildSpeedStatService;
        private ISurvivorSpotService survivorSpotService;
        private ISurvivorLimitService survivorLimitService;

        public AddSurvivorSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, 
            ISurvivorFactory survivorFactory, 
            ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider, 
            IMoveSpeedStatService moveSpeedStatService, 
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService, 
            IBuildSpeedStatService buildSpeedStatService, 
            ISurvivorSpotService survivorSpotService, 
            ISurvivorLimitService survivorLimitService) : base(commandContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.survivorFactory = survivorFactory;
            this.survivorStatEffectsServicesProvider = survivorStatEffectsServicesProvider;
            this.moveSpeedStatService = moveSpeedStatService;
            this.buildResourceEfficiencyStatService = buildResourceEfficiencyStatService;
            this.buildSpeedStatService = buildSpeedStatService;
            this.survivorSpotService = survivorSpotService;
            this.survivorLimitService = survivorLimitService;
        }

        /// <summary>
        /// The collector fills when an AddSurvivorCommand component is added to a command entity;
        /// Filter checks again because the component may be gone by the time Execute runs.
        /// </summary>
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AddSurvivorCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAddSurvivorCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Looked up anew for each command; null means no spot is empty, which sends this
                // command down the unstationed branch below.
                CoreEntity targetSurvivorSpot = survivorSpotService.GetFirstEmptySurvivorSpot(coreContext);

                int indexForNextSurvivor = coreContext.survivorIndex.value;

                // An explicit id from NewSurvivorIdCommand takes precedence over the counter.
                // Example: with survivorIndex at 5 and no explicit id, the survivor gets
                // SurvivorId(5).
                SurvivorId survivorId = entity.hasNewSurvivorIdCommand
                    ? entity.newSurvivorIdCommand.survivorId
                    : new SurvivorId(indexForNextSurvivor);

                // The counter advances on every command, even when an explicit id was supplied, so
                // after the example above it reads 6 either way.
                coreContext.ReplaceSurvivorIndex(++indexForNextSurvivor);

                // Every new survivor starts Available and available for night; stationedInSpotId
                // is filled in by whichever branch follows.
                SurvivorConfig survivorConfig = new SurvivorConfig()
                {
                    level = entity.addSurvivorCommand.survivorLevel,
                    templateId = entity.addSurvivorCommand.survivorTemplateId,
                    status = SurvivorStatusType.Available,
                    stats = entity.addSurvivorCommand.survivorStats,
                    isAvailableForNight = true
                };

                // The && short-circuits, so the limit service is only asked when an empty spot
                // exists; a missing spot and an exceeded limit both fall to the else branch.
                if (targetSurvivorSpot != null && !survivorLimitService.IsSurvivorLimitExceeded(coreContext))
                {
                    survivorConfig.stationedInSpotId = targetSurvivorSpot.survivorSpot.spotId;

                    CoreEntity createdSurvivorEntity = survivorFactory.Create(
                        coreContext,
                        metaContext,
                        moveSpeedStatService,
                        buildResourceEfficiencyStatService,
                        buildSpeedStatService, survivorId,
                        survivorConfig, survivorStatEffectsServicesProvider);

                    // The command carries the core entity id returned by the factory, not the
                    // SurvivorId.
                    commandContext.CreateEntity().AddNewSurvivorCommand(createdSurvivorEntity.id.value);
                }
                else
                {
                    // The survivor is still created in this branch, just without a spot.
                    survivorConfig.stationedInSpotId = SurvivorSpotId.Empty;

                    CoreEntity createdSurvivorEntity = survivorFactory.Create(
                        coreContext,
                        metaContext,
                        moveSpeedStatService,
                        buildResourceEfficiencyStatService,
                        buildSpeedStatService, survivorId,
                        survivorConfig, survivorStatEffectsServicesProvider);

                    commandContext.CreateEntity().AddNewSurvivorCommand(createdSurvivorEntity.id.value);
                    // Raised in both else cases, including when only the empty spot was missing;
                    // FlagSurvivorToBeRemovedSystem reacts to it and receives the SurvivorId, not
                    // the entity id.
                    commandContext.CreateEntity().AddSurvivorLimitExceededCommand(survivorId);
                }
            }
        }
    }

    /// <summary>
    /// Keeps one meta entity per survivor template, found by template id, and passes the level of
    /// each add command to the factory, either to update that entity or to create it.
    /// </summary>
    public class CreateOrUpdateSurvivorAvailableConfigOnAddSurvivorCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly MetaContext metaContext;
        private readonly ISurvivorAvailableConfigFactory survivorAvailableConfigFactory;

        public CreateOrUpdateSurvivorAvailableConfigOnAddSurvivorCommandSystem(CommandContext commandContext,
            MetaContext metaContext, ISurvivorAvailableConfigFactory survivorAvailableConfigFactory) : base(
            commandContext)
        {
            this.metaContext = metaContext;
            this.survivorAvailableConfigFactory = survivorAvailableConfigFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AddSurvivorCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAddSurvivorCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Entity-index lookup by template id; null means this template has no record yet,
                // so the factory creates one.
                MetaEntity survivorAvailableConfigEntity = metaContext.GetEntityWithSurvivorAvailableConfig(entity.addSurvivorCommand.survivorTemplateId);
                if (survivorAvailableConfigEntity != null)
                {
                    survivorAvailableConfigFactory.Update(metaContext, survivorAvailableConfigEntity, entity.addSurvivorCommand.survivorLevel); 
                }
                else
                {
                    survivorAvailableConfigFactory.Create(metaContext, 
                        entity.addSurvivorCommand.survivorTemplateId, 
                        entity.addSurvivorCommand.survivorLevel);
                }
            }
        }
    }
}
