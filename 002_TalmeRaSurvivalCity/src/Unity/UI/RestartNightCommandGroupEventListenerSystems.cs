/*
 * Bridges command entities tagged RestartNightCommand to UI listeners, passing only each entity's
 * id value. A reactive system replays the current group to a listener the moment its listener
 * component appears. A separate initialize/teardown system then relays every later entry into and
 * exit from the AllOf(Id, RestartNightCommand) group. Together they give a listener the existing
 * commands first and the live changes afterwards.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class RestartNightCommandGroupEventListenerSystems : Entitas.Systems {

        /// <summary>
        /// The notify system is added before the event system. Both are driven through this
        /// container's Initialize, Execute and TearDown.
        /// </summary>
        public RestartNightCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRestartNightCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RestartNightCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }

    public class NotifyRestartNightCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        Entitas.IGroup<CommandEntity> restartNightCommandGroup;

        public NotifyRestartNightCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            restartNightCommandGroup = this.commandContext.GetGroup(CommandMatcher.RestartNightCommand);
        }

        /// <summary>
        /// Collects UI entities when the RestartNightCommand group listener component is added to
        /// them. Execute then sees only listeners that are new since the last run.
        /// </summary>
        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RestartNightCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasRestartNightCommandGroupEventListener;
        }

        /// <summary>
        /// Each new listener gets one Added call per entity currently in the RestartNightCommand
        /// group. Three pending commands produce three calls for that listener, while listeners
        /// registered earlier get none here.
        /// </summary>
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities) {
            foreach (var e in entities) {
                var groupEntities = restartNightCommandGroup.GetEntities();
                foreach (var groupEntity in groupEntities) {
                    e.restartNightCommandGroupEventListener.listener.RestartNightCommandAdded(groupEntity.id.value);
                }
            }
        }
    }

    public class RestartNightCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> restartNightCommandGroupEventListenerGroup;

        public RestartNightCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            restartNightCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RestartNightCommandGroupEventListener);
        }

        /// <summary>
        /// Removal can be caused by losing either Id or RestartNightCommand. Using the passed
        /// component when it is the Id keeps the reported value correct even if the entity no
        /// longer carries one.
        /// </summary>
        void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if (id == null) {
                id = entity.id;
            }
            var listenerEntities = restartNightCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.restartNightCommandGroupEventListener.listener.RestartNightCommandRemoved(id.value);
            }
        }

        /// <summary>
        /// For an added entity both components are present, so the fallback to entity.id applies
        /// whenever the triggering component was the flag rather than the Id.
        /// </summary>
        void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if (id == null) {
                id = entity.id;
            }
            var listenerEntities = restartNightCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.restartNightCommandGroupEventListener.listener.RestartNightCommandAdded(id.value);
            }
        }
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RestartNightCommand)
            );
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Detaches from the cached group for the same matcher. Skipping this would leave the
        /// handlers attached after teardown.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RestartNightCommand)
            );
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
