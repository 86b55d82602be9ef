/*
 * Lets a UI listener that has just been added see the CancelMissionCommand entities already
 * present. The collector picks up UI entities gaining a CancelMissionCommandGroupEventListener.
 * Execute sends each one an Added call per command entity currently in the command group.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class NotifyCancelMissionCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

        readonly CommandContext commandContext;
        readonly IGroup<CommandEntity> cancelMissionCommandGroup;

        public NotifyCancelMissionCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            // This group matches CancelMissionCommand only. Execute also reads the Id, so matched
            // entities must have one.
            cancelMissionCommandGroup = this.commandContext.GetGroup(CommandMatcher.CancelMissionCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.CancelMissionCommandGroupEventListener);
        }

        /// <summary>
        /// Excludes collected entities whose listener was removed before Execute.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasCancelMissionCommandGroupEventListener;
        }

        /// <summary>
        /// Listeners are processed one after another, and each gets the full current set of command
        /// entities.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                var entitiesWithCancelMissionCommand = cancelMissionCommandGroup.GetEntities();
                for (int i = 0, entitiesWithCancelMissionCommandLength = entitiesWithCancelMissionCommand.Length; i < entitiesWithCancelMissionCommandLength; i++) {
                    var entity = entitiesWithCancelMissionCommand[i];
                    e.cancelMissionCommandGroupEventListener.listener.CancelMissionCommandAdded(entity.id.value, entity.cancelMissionCommand);
                }
            }
        }
    }
}
