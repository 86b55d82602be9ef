/*
 * Relays RestartNightResponseCommand entities, together with their component data, to UI
 * listeners. When a listener component is added to a UI entity, the notify system replays every
 * entity currently carrying the response command. After Initialize, the event system attaches
 * handlers to the AllOf(Id, RestartNightResponseCommand) group and forwards each addition and
 * removal to all registered listeners, passing the id value and the command component. TearDown
 * detaches those handlers again.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class RestartNightResponseCommandGroupEventListenerSystems : Entitas.Systems {

        /// <summary>
        /// Groups the replay system and the live event system so one container runs both.
        /// </summary>
        public RestartNightResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRestartNightResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RestartNightResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }

    public class NotifyRestartNightResponseCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        Entitas.IGroup<CommandEntity> restartNightResponseCommandGroup;

        public NotifyRestartNightResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            restartNightResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.RestartNightResponseCommand);
        }

        /// <summary>
        /// The collector fires on the addition of the RestartNightResponseCommand group listener
        /// component. Listeners that were already present are not collected again by this trigger.
        /// </summary>
        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RestartNightResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasRestartNightResponseCommandGroupEventListener;
        }

        /// <summary>
        /// For every collected listener, iterates the entities currently matching
        /// RestartNightResponseCommand and reports each with its id value and component. Two
        /// listeners and two responses yield four Added calls in total.
        /// </summary>
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities) {
            foreach (var e in entities) {
                var groupEntities = restartNightResponseCommandGroup.GetEntities();
                foreach (var groupEntity in groupEntities) {
                    e.restartNightResponseCommandGroupEventListener.listener
                        .RestartNightResponseCommandAdded(groupEntity.id.value, groupEntity.restartNightResponseCommand);
                }
            }
        }
    }

    public class RestartNightResponseCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> restartNightResponseCommandGroupEventListenerGroup;

        public RestartNightResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            restartNightResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RestartNightResponseCommandGroupEventListener);
        }

        /// <summary>
        /// On removal the event argument is the component that left. Preferring it means a removed
        /// response is reported with its own data rather than with whatever the entity holds
        /// afterwards. If Id triggered the removal instead, the cast to the response type is null,
        /// the response is read from the entity, and the Id comes from the argument.
        /// </summary>
        void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            var restartNightResponseCommand = component as TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (restartNightResponseCommand == null) {
                restartNightResponseCommand = entity.restartNightResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                id = entity.id;
            }
            var listenerEntities = restartNightResponseCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.restartNightResponseCommandGroupEventListener.listener.RestartNightResponseCommandRemoved(id.value, restartNightResponseCommand);
            }
        }

        /// <summary>
        /// The same two-way resolution as removal: a triggering response component pairs with
        /// entity.id, and a triggering Id pairs with entity.restartNightResponseCommand.
        /// </summary>
        void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            var restartNightResponseCommand = component as TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (restartNightResponseCommand == null) {
                restartNightResponseCommand = entity.restartNightResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                id = entity.id;
            }
            var listenerEntities = restartNightResponseCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.restartNightResponseCommandGroupEventListener.listener.RestartNightResponseCommandAdded(id.value, restartNightResponseCommand);
            }
        }
        /// <summary>
        /// The AllOf matcher means an entity must hold both Id and RestartNightResponseCommand
        /// before any Added call is made. Adding just one of them notifies nobody.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RestartNightResponseCommand)
            );
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Rebuilds the same matcher so the context returns its cached group, then unsubscribes
        /// both handlers from it.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RestartNightResponseCommand)
            );
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
