/*
 * Forwards each ReloadPlayerIdCommand to the meta player service, which creates or replaces the
 * player's meta data in the meta context from the command's player and location configs.
 * ReloadPlayerIdFeature adds this system before ReloadPlayerSystem, so the meta side is handled
 * first for the same command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CreateOrReplacePlayerMetaOnReloadPlayerIdSystem : ReactiveSystem<CommandEntity> {

        readonly MetaContext metaContext;
        readonly IMetaPlayerService metaPlayerService;

        public CreateOrReplacePlayerMetaOnReloadPlayerIdSystem(CommandContext commandContext, MetaContext metaContext, IMetaPlayerService metaPlayerService) : base(commandContext) {
            this.metaContext = metaContext;
            this.metaPlayerService = metaPlayerService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.ReloadPlayerIdCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasReloadPlayerIdCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                // Commands are handled in collection order, so with several in one batch the last
                // one's configs are applied last.
                metaPlayerService.CreateOrReplacePlayerMeta(metaContext, entity.reloadPlayerIdCommand.playerConfig, entity.reloadPlayerIdCommand.locationConfig);
            }
        }
    }
}
