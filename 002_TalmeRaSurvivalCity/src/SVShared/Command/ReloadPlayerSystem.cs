/*
 * On a ReloadPlayerIdCommand, replaces the core context's unique Player component with a PlayerId
 * built from the command's PlayerConfig id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ReloadPlayerSystem : ReactiveSystem<CommandEntity> {
        
        readonly CoreContext coreContext;
        
        public ReloadPlayerSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.ReloadPlayerIdCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasReloadPlayerIdCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                PlayerConfig playerConfig = entity.reloadPlayerIdCommand.playerConfig;
                PlayerId playerId = new PlayerId { value = playerConfig.id };
                // The context-level Replace adds the unique Player entity if none exists and
                // replaces its component otherwise; with several commands, the last one's id
                // remains.
                coreContext.ReplacePlayer(playerId);
            }
        }
    }
}
