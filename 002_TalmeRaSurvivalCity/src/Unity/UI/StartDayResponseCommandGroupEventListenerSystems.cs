/*
 * Keeps UI listeners in step with StartDayResponse command entities. On registration, each new
 * listener gets an Added call for every response command already present. Afterwards, live add and
 * remove events from the group requiring Id and the command are fanned out to every listener, each
 * call carrying the id value and the command component. The replay system is added first and so
 * runs before the event system.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Systems runs children in the order they are added: replay first, then live forwarding.
    /// </summary>
    public class StartDayResponseCommandGroupEventListenerSystems : Systems
    {
        public StartDayResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyStartDayResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new StartDayResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    /// <summary>
    /// Replays existing response commands to listeners that appear after those commands were
    /// created, which the change-only group events would never report.
    /// </summary>
    public class NotifyStartDayResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;

        /// <summary>
        /// Matches the response command alone, without Id; Execute still reads each matched
        /// entity's id.
        /// </summary>
        private IGroup<CommandEntity> startDayResponseCommandGroup;

        public NotifyStartDayResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.startDayResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.StartDayResponseCommand);
        }

        /// <summary>
        /// Collects UI entities as the listener component is added; they are processed on the next
        /// Execute.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.StartDayResponseCommandGroupEventListener);
        }

        /// <summary>
        /// The listener component may be gone by Execute time, so it is checked again.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasStartDayResponseCommandGroupEventListener;
        }

        /// <summary>
        /// One Added call per current response command for each collected listener, with no
        /// removals replayed. A response added between the listener's registration and this Execute
        /// is also reported by the event handler, so duplicates can occur.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                CommandEntity[] entitiesTemp = startDayResponseCommandGroup.GetEntities();
                foreach (CommandEntity commandEntity in entitiesTemp)
                {
                    uiEntity.startDayResponseCommandGroupEventListener.listener.StartDayResponseCommandAdded(commandEntity.id.value, commandEntity.startDayResponseCommand);
                }
            }
        }
    }
    /// <summary>
    /// Active only between Initialize and TearDown; it relays the Id-and-response group's add and
    /// remove events to every UI entity holding the listener.
    /// </summary>
    public class StartDayResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext commandContext;
        /// <summary>
        /// Looked up on every event, so newly added or removed listeners are reflected without
        /// resubscribing.
        /// </summary>
        private IGroup<UIEntity> startDayResponseCommandGroupEventListenerGroup;

        public StartDayResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.startDayResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.StartDayResponseCommandGroupEventListener);
        }

        /// <summary>
        /// Called when the entity loses either Id or the response command; component is the removed
        /// one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.StartDayResponseCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            // If the removed component is the Id, the response payload is read from the entity and
            // the id comes from the removed Id. If it is the response command, the entity's Id
            // supplies the value. For example, removing the response from an entity with Id 5
            // reports 5 with the removed response.
            if (commandComponent == null)
            {
                commandComponent = entity.startDayResponseCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = startDayResponseCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.startDayResponseCommandGroupEventListener.listener.StartDayResponseCommandRemoved(idComponent.value, commandComponent);
            }
        }

        /// <summary>
        /// Called when the last missing component arrives and the entity enters the group;
        /// component is that one.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.StartDayResponseCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            // Whichever of the two was added last comes from the argument, and the other is read
            // from the entity. For example, adding the response to an entity with Id 2 reports 2
            // with the new response.
            if (commandComponent == null)
            {
                commandComponent = entity.startDayResponseCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = startDayResponseCommandGroupEventListenerGroup.GetEntities();

            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.startDayResponseCommandGroupEventListener.listener.StartDayResponseCommandAdded(idComponent.value, commandComponent);
            }
        }
        public void Initialize()
        {
            // AllOf requires both Id and the response command, so responses without an id never
            // reach these handlers.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartDayResponseCommand));
            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Identical matcher, so Entitas returns the cached group and the handlers Initialize
            // attached are removed.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartDayResponseCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
