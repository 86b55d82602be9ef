/*
 * Replays the command entities that already carry a RequestVillageCommand to each UI listener when
 * it registers. A listener added late therefore still receives RequestVillageCommandAdded for
 * commands created before it existed.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class NotifyRequestVillageCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        Entitas.IGroup<CommandEntity> requestVillageCommandGroup;

        public NotifyRequestVillageCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            requestVillageCommandGroup = this.commandContext.GetGroup(CommandMatcher.RequestVillageCommand);
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RequestVillageCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasRequestVillageCommandGroupEventListener;
        }

        /// <summary>
        /// For each newly registered listener, walks the whole command group and calls Added once
        /// per entity, passing that entity's id value and command component. With two pending
        /// commands and one new listener, that is two calls.
        /// </summary>
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities) {
            foreach (var e in entities) {
                var groupEntities = requestVillageCommandGroup.GetEntities();
                foreach (var groupEntity in groupEntities) {
                    e.requestVillageCommandGroupEventListener.listener
                        .RequestVillageCommandAdded(groupEntity.id.value, groupEntity.requestVillageCommand);
                }
            }
        }
    }
}
