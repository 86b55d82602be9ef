/*
 * Feeds RestorePurchasesResponseCommand entities to UI listeners in two ways. The notify system
 * responds to a new listener component by replaying every entity currently holding the response
 * command. The event system subscribes in Initialize to the AllOf(Id,
 * RestorePurchasesResponseCommand) group and reports each entity entering or leaving it to all
 * listeners. Both pass the id value and the response component, and TearDown unsubscribes the
 * handlers.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class RestorePurchasesResponseCommandGroupEventListenerSystems : Entitas.Systems {

        /// <summary>
        /// The replay system and the live event system are added in that order and run as part of
        /// this container.
        /// </summary>
        public RestorePurchasesResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRestorePurchasesResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RestorePurchasesResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }

    public class NotifyRestorePurchasesResponseCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        Entitas.IGroup<CommandEntity> restorePurchasesResponseCommandGroup;

        /// <summary>
        /// Caches the group of command entities holding RestorePurchasesResponseCommand. Execute
        /// reads it for each new listener instead of asking the context again.
        /// </summary>
        public NotifyRestorePurchasesResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            restorePurchasesResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.RestorePurchasesResponseCommand);
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RestorePurchasesResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasRestorePurchasesResponseCommandGroupEventListener;
        }

        /// <summary>
        /// Replays to listeners only as they register: each collected listener receives one Added
        /// call per response entity in the group at that moment. A listener registered while the
        /// group is empty receives nothing from this system.
        /// </summary>
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities) {
            foreach (var e in entities) {
                var groupEntities = restorePurchasesResponseCommandGroup.GetEntities();
                foreach (var groupEntity in groupEntities) {
                    e.restorePurchasesResponseCommandGroupEventListener.listener
                        .RestorePurchasesResponseCommandAdded(groupEntity.id.value, groupEntity.restorePurchasesResponseCommand);
                }
            }
        }
    }

    public class RestorePurchasesResponseCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> restorePurchasesResponseCommandGroupEventListenerGroup;

        public RestorePurchasesResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            restorePurchasesResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RestorePurchasesResponseCommandGroupEventListener);
        }

        /// <summary>
        /// When the response component itself is removed, the argument carries its last value, and
        /// the id is still on the entity. When Id is removed instead, the cast to the response type
        /// fails and yields null, so the response is read from the entity and the id from the
        /// argument.
        /// </summary>
        void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            var restorePurchasesResponseCommand = component as TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (restorePurchasesResponseCommand == null) {
                restorePurchasesResponseCommand = entity.restorePurchasesResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                id = entity.id;
            }
            var listenerEntities = restorePurchasesResponseCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.restorePurchasesResponseCommandGroupEventListener.listener.RestorePurchasesResponseCommandRemoved(id.value, restorePurchasesResponseCommand);
            }
        }

        /// <summary>
        /// Mirrors the removal handler's resolution. An added entity holds both components, so
        /// either path produces a valid id and response.
        /// </summary>
        void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            var restorePurchasesResponseCommand = component as TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (restorePurchasesResponseCommand == null) {
                restorePurchasesResponseCommand = entity.restorePurchasesResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                id = entity.id;
            }
            var listenerEntities = restorePurchasesResponseCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.restorePurchasesResponseCommandGroupEventListener.listener.RestorePurchasesResponseCommandAdded(id.value, restorePurchasesResponseCommand);
            }
        }
        /// <summary>
        /// Subscribes to the group of entities that have both Id and
        /// RestorePurchasesResponseCommand. An entity gaining only the response component is not
        /// reported until it also has an Id.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RestorePurchasesResponseCommand)
            );
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Removes both handlers from the same cached group. Without this, they would keep firing
        /// after the container is torn down.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RestorePurchasesResponseCommand)
            );
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
