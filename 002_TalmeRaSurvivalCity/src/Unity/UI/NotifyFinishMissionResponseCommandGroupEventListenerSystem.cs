/*
 * Gives UI entities that newly gain a FinishMissionResponseCommandGroupEventListener an Added call
 * for each FinishMissionResponseCommand entity that already exists, complementing the group-event
 * system, which reports only later changes.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyFinishMissionResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>{

        private CommandContext commandContext;
        private IGroup<CommandEntity> finishMissionResponseCommandGroup;

        public NotifyFinishMissionResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            finishMissionResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.FinishMissionResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
          return context.CreateCollector(UIMatcher.FinishMissionResponseCommandGroupEventListener);
        }

        /// <summary>
        /// Collected entities may lose the listener component before execution; those are skipped,
        /// since the listener is dereferenced below.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasFinishMissionResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var ui in entities) {
                CommandEntity[] cmEntities = finishMissionResponseCommandGroup.GetEntities();
                foreach(var cm in cmEntities){
                    // With no existing response commands the inner loop does nothing and the new
                    // listener hears only later events.
                    ui.finishMissionResponseCommandGroupEventListener.listener.FinishMissionResponseCommandAdded(cm.id.value, cm.finishMissionResponseCommand);
                }
            }
        }
    }
}
