/*
 * Catches up each newly added UpdatePlayerCountdownsCommandGroupEventListener on every command
 * entity holding an UpdatePlayerCountdownsCommand, reporting each command by its id value alone.
 * The Systems container adds this replay system along with a second system built from the same
 * contexts.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class UpdatePlayerCountdownsCommandGroupEventListenerSystems : Systems {
        public UpdatePlayerCountdownsCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyUpdatePlayerCountdownsCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new UpdatePlayerCountdownsCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    public class NotifyUpdatePlayerCountdownsCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
        private IGroup<CommandEntity> updatePlayerCountdownsCommandGroup;

        public NotifyUpdatePlayerCountdownsCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            updatePlayerCountdownsCommandGroup = this.commandContext.GetGroup(CommandMatcher.UpdatePlayerCountdownsCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.UpdatePlayerCountdownsCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Skips listeners whose component was removed again before this run.
            return entity.hasUpdatePlayerCountdownsCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach(var listenerEntity in entities) {
                var updatePlayerCountdownsCommands = updatePlayerCountdownsCommandGroup.GetEntities();
                foreach(var cmd in updatePlayerCountdownsCommands) {
                    // Only the id value is passed, not the command component. For example, two
                    // commands and one new listener give two calls.
                    listenerEntity.updatePlayerCountdownsCommandGroupEventListener.listener.UpdatePlayerCountdownsCommandAdded(cmd.id.value);
                }
            }
        }
    }
}
