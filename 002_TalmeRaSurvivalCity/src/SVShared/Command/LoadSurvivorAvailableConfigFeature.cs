/*
 * Holds two systems that both react to LoadPlayerCommand. One clears every existing
 * SurvivorAvailableConfig in the meta context, whichever player it belongs to. The other recreates
 * configs from the loaded player's survivorsAvailable list through the factory, one per survivor
 * key with its level. Which of the two runs first is decided where they are registered.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadSurvivorAvailableConfigsOnLoadPlayerCommandSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly ISurvivorAvailableConfigFactory survivorAvailableConfigFactory;

        public LoadSurvivorAvailableConfigsOnLoadPlayerCommandSystem(
            [NotNull] CommandContext commandContext,
            [NotNull] MetaContext metaContext,
            [NotNull] ISurvivorAvailableConfigFactory survivorAvailableConfigFactory
        ) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.survivorAvailableConfigFactory = survivorAvailableConfigFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadPlayerCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var player = metaContext.GetEntityWithPlayer(entity.loadPlayerCommand.playerId);
                var pc = player.playerConfig;
                // Each survivor entry gives its key and level to the factory; an empty survivors
                // list creates nothing.
                foreach (var sac in pc.value.survivorsAvailable.survivors)
                {
                    survivorAvailableConfigFactory.Create(metaContext, sac.Key, sac.Value.level);
                }
            }
        }
    }

    public class UnloadExistingSurvivorAvailableConfigsOnLoadPlayerCommandSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;

        public UnloadExistingSurvivorAvailableConfigsOnLoadPlayerCommandSystem(
            [NotNull] CommandContext commandContext,
            [NotNull] MetaContext metaContext
        ) : base(commandContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadPlayerCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            // Every config is taken, not just those of the commanding player, and the command's
            // contents are never read.
            MetaEntity[] pcs = metaContext.GetEntities(MetaMatcher.SurvivorAvailableConfig);
            foreach (var pc in pcs)
            {
                // The component is removed at once, so SurvivorAvailableConfig queries stop
                // matching the entity even before anything acts on its isDestroy flag. Iterating
                // the fetched array stays valid while the group shrinks.
                pc.RemoveSurvivorAvailableConfig();
                pc.isDestroy = true;
            }
        }
    }
}
