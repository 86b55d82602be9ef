/*
 * Starts enemy spawning for the current night on a StartNightSpawnCommand. The feature first
 * builds the night's waves through the waves factory from the core night id, then flags the night
 * entity so that spawning begins. Both systems collect the same flag command, so they act in one
 * cycle and in that order. Wave creation is skipped under a Defeat, but the spawning flag is still
 * set.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class StartNightSpawnFeature : Feature
    {
        public StartNightSpawnFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, INightWavesFactory nightWavesFactory)
        {
            Add(new CreateWavesForNightSystem(commandContext, coreContext, metaContext, nightWavesFactory));
            Add(new SetNightFirstSpawnOnStartNightSpawnSystem(commandContext, coreContext));
        }
    }

    public class CreateWavesForNightSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly INightWavesFactory nightWavesFactory;

        public CreateWavesForNightSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, INightWavesFactory nightWavesFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.nightWavesFactory = nightWavesFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartNightSpawnCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Needs a current Night to read its id and no Defeat on the core context; otherwise no
            // waves are created.
            return entity.isStartNightSpawnCommand && coreContext.hasNight && !coreContext.hasDefeat;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            // Waves are created once per batch no matter how many commands were collected, since
            // the entities are used only for their count.
            if (entities.Count > 0)
            {
                nightWavesFactory.CreateNightWaves(coreContext, metaContext, coreContext.night.id);
            }
        }
    }

    public class SetNightFirstSpawnOnStartNightSpawnSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public SetNightFirstSpawnOnStartNightSpawnSystem(CommandContext commandContext, CoreContext coreContext) :
            base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartNightSpawnCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Unlike the wave creation filter, this one does not check for Defeat.
            return entity.isStartNightSpawnCommand && coreContext.hasNight;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            // Sets the flag once per batch; Filter has guaranteed that a Night exists.
            coreContext.nightEntity.isNightSpawningStart = true;
        }
    }
}
