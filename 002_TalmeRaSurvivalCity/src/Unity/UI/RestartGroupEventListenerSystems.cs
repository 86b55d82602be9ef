/*
 * Keeps UI listeners informed of command entities that carry both an Id and the Restart flag. The
 * notify system replays existing Restart entities to each listener when its listener component is
 * added. The second system pushes later additions and removals through group events, which it
 * subscribes to in Initialize and drops in TearDown. Only the id value is passed on, because no
 * data is read from Restart.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class RestartGroupEventListenerSystems : Entitas.Systems {

        /// <summary>
        /// Both systems sit in one Systems container, so they are initialized, executed and torn
        /// down through it as a unit.
        /// </summary>
        public RestartGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRestartGroupEventListenerSystem(uiContext, commandContext));
            Add(new RestartGroupEventListenerSystem(commandContext, uiContext));
        }
    }

    public class NotifyRestartGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        Entitas.IGroup<CommandEntity> restartGroup;

        public NotifyRestartGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            restartGroup = this.commandContext.GetGroup(CommandMatcher.Restart);
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RestartGroupEventListener);
        }

        /// <summary>
        /// Re-checks the component at execute time, because a collected entity may have lost its
        /// listener between collection and Execute.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasRestartGroupEventListener;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities) {
            foreach (var e in entities) {
                var groupEntities = restartGroup.GetEntities();
                foreach (var groupEntity in groupEntities) {
                    e.restartGroupEventListener.listener.RestartAdded(groupEntity.id.value);
                }
            }
        }
    }

    public class RestartGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> restartGroupEventListenerGroup;

        public RestartGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            restartGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RestartGroupEventListener);
        }

        /// <summary>
        /// The triggering component is either Id or Restart. When it is Restart, the cast yields
        /// null and the id is read from the entity. When Id itself is removed, the value comes from
        /// the argument, since the entity may no longer hold it.
        /// </summary>
        void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if (id == null) {
                id = entity.id;
            }
            var listenerEntities = restartGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.restartGroupEventListener.listener.RestartRemoved(id.value);
            }
        }

        void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if (id == null) {
                id = entity.id;
            }
            var listenerEntities = restartGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.restartGroupEventListener.listener.RestartAdded(id.value);
            }
        }
        /// <summary>
        /// Handlers are attached to the AllOf(Id, Restart) group. An entity is reported only once
        /// it has both components, and reported as removed as soon as it loses either one.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.Restart)
            );
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Unsubscribing needs the same matcher as Initialize so that GetGroup hands back the group
        /// the handlers were added to.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.Restart)
            );
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
