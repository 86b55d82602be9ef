/*
 * Replays existing GetMapInfoCommand entities to each UI entity that gains a
 * GetMapInfoCommandGroupEventListener, calling GetMapInfoCommandAdded with the command's id value
 * and component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyGetMapInfoCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>{

        private CommandContext commandContext;
        private IGroup<CommandEntity> getMapInfoCommandGroup;

        /// <summary>
        /// The command group is looked up once and kept; being live, it holds the current commands
        /// whenever Execute reads it.
        /// </summary>
        public NotifyGetMapInfoCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            getMapInfoCommandGroup = this.commandContext.GetGroup(CommandMatcher.GetMapInfoCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
          return context.CreateCollector(UIMatcher.GetMapInfoCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasGetMapInfoCommandGroupEventListener;
        }

        /// <summary>
        /// Runs once per execute pass with all listeners collected since the last one.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var ui in entities) {
                CommandEntity[] cmEntities = getMapInfoCommandGroup.GetEntities();
                foreach(var cm in cmEntities){
                    ui.getMapInfoCommandGroupEventListener.listener.GetMapInfoCommandAdded(cm.id.value, cm.getMapInfoCommand);
                }
            }
        }
    }
}
