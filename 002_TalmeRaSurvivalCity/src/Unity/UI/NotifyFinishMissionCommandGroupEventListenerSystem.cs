/*
 * Sends each FinishMissionCommand entity present at the time to UI entities that have just gained
 * a FinishMissionCommandGroupEventListener, giving late listeners the state that group events
 * alone would not report.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyFinishMissionCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>{

        private CommandContext commandContext;
        private IGroup<CommandEntity> finishMissionCommandGroup;

        public NotifyFinishMissionCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            // Matches on the command component alone; Execute also reads cm.id, so command
            // entities here are expected to carry an Id.
            finishMissionCommandGroup = this.commandContext.GetGroup(CommandMatcher.FinishMissionCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
          return context.CreateCollector(UIMatcher.FinishMissionCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasFinishMissionCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var ui in entities) {
                // The command array is fetched inside the outer loop, once per listener.
                CommandEntity[] cmEntities = finishMissionCommandGroup.GetEntities();
                foreach(var cm in cmEntities){
                    ui.finishMissionCommandGroupEventListener.listener.FinishMissionCommandAdded(cm.id.value, cm.finishMissionCommand);
                }
            }
        }
    }
}
