/*
 * When a GameOverResponseCommandGroupEventListener is added to a UI entity, this reactive system
 * sends that listener an Added call for every GameOverResponseCommand entity currently in the
 * command context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyGameOverResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>{

        private CommandContext commandContext;
        private IGroup<CommandEntity> gameOverResponseCommandGroup;

        public NotifyGameOverResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            gameOverResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.GameOverResponseCommand);
        }

        /// <summary>
        /// Triggers on the listener component being added, not on command changes; new commands
        /// reach listeners through the group-event system instead.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
          return context.CreateCollector(UIMatcher.GameOverResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasGameOverResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var ui in entities) {
                CommandEntity[] cmEntities = gameOverResponseCommandGroup.GetEntities();
                foreach(var cm in cmEntities){
                    // Replacing the listener component also re-collects the entity, so the replay
                    // repeats for it.
                    ui.gameOverResponseCommandGroupEventListener.listener.GameOverResponseCommandAdded(cm.id.value, cm.gameOverResponseCommand);
                }
            }
        }
    }
}
