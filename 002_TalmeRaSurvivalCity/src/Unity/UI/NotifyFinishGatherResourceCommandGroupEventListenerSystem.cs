/*
 * Catches newly registered UI listeners up on FinishGatherResourceCommand entities that already
 * exist. The collector records UI entities gaining the listener component, and on the next execute
 * pass each of them receives an Added call per current command entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyFinishGatherResourceCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>{

        private CommandContext commandContext;
        private IGroup<CommandEntity> finishGatherResourceCommandGroup;

        public NotifyFinishGatherResourceCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            finishGatherResourceCommandGroup = this.commandContext.GetGroup(CommandMatcher.FinishGatherResourceCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
          return context.CreateCollector(UIMatcher.FinishGatherResourceCommandGroupEventListener);
        }

        /// <summary>
        /// Skips entities whose listener component was removed again after being collected, because
        /// Execute reads it directly.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasFinishGatherResourceCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var ui in entities) {
                // cm.id is read directly, so each entity holding the command must also carry an
                // Id.
                CommandEntity[] cmEntities = finishGatherResourceCommandGroup.GetEntities();
                foreach(var cm in cmEntities){
                    ui.finishGatherResourceCommandGroupEventListener.listener.FinishGatherResourceCommandAdded(cm.id.value, cm.finishGatherResourceCommand);
                }
            }
        }
    }
}
