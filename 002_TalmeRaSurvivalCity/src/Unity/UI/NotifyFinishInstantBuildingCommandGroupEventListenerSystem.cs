/*
 * Replays existing FinishInstantBuildingCommand entities to UI listeners as they are added, so a
 * listener registered after commands were created still receives them as Added calls.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyFinishInstantBuildingCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>{

        private CommandContext commandContext;
        private IGroup<CommandEntity> finishInstantBuildingCommandGroup;

        public NotifyFinishInstantBuildingCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            finishInstantBuildingCommandGroup = this.commandContext.GetGroup(CommandMatcher.FinishInstantBuildingCommand);
        }

        /// <summary>
        /// The collector records UI entities when the listener component is added to them; they are
        /// processed in a batch on the next execute pass.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
          return context.CreateCollector(UIMatcher.FinishInstantBuildingCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasFinishInstantBuildingCommandGroupEventListener;
        }

        /// <summary>
        /// Every collected listener gets every current command: 2 new listeners and 3 commands give
        /// 6 Added calls.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var ui in entities) {
                CommandEntity[] cmEntities = finishInstantBuildingCommandGroup.GetEntities();
                foreach(var cm in cmEntities){
                    ui.finishInstantBuildingCommandGroupEventListener.listener.FinishInstantBuildingCommandAdded(cm.id.value, cm.finishInstantBuildingCommand);
                }
            }
        }
    }
}
