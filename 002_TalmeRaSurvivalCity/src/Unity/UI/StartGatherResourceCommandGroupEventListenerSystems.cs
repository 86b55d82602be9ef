/*
 * Delivers StartGatherResource command entities to UI listeners. When a UI entity gains the
 * listener component, the notify system sends it an Added call for every gather command already
 * present. Between Initialize and TearDown, the event system relays each later addition or removal
 * of an entity carrying both Id and the command to all listeners, with the id value and the
 * command component. The replay system is added first, so it runs before the event system.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Children run in add order, so existing commands are replayed before live events are handled
    /// in each phase.
    /// </summary>
    public class StartGatherResourceCommandGroupEventListenerSystems : Systems
    {
        public StartGatherResourceCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyStartGatherResourceCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new StartGatherResourceCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    /// <summary>
    /// Gives late listeners the gather commands that existed before they registered; the group's
    /// change events alone would miss those.
    /// </summary>
    public class NotifyStartGatherResourceCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;

        /// <summary>
        /// Matches the gather command alone, without Id; Execute reads commandEntity.id on each
        /// matched entity.
        /// </summary>
        private IGroup<CommandEntity> startGatherResourceCommandGroup;

        public NotifyStartGatherResourceCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.startGatherResourceCommandGroup = this.commandContext.GetGroup(CommandMatcher.StartGatherResourceCommand);
        }

        /// <summary>
        /// Collects UI entities when they gain the listener component; the collector holds them
        /// until Execute.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.StartGatherResourceCommandGroupEventListener);
        }

        /// <summary>
        /// Drops entities whose listener component was removed after they were collected.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasStartGatherResourceCommandGroupEventListener;
        }

        /// <summary>
        /// For each collected listener, calls StartGatherResourceCommandAdded once per current
        /// gather command. Because the event handler also reports commands added after the listener
        /// registered, a command created in that window reaches the listener twice.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                CommandEntity[] entitiesTemp = startGatherResourceCommandGroup.GetEntities();
                foreach (CommandEntity commandEntity in entitiesTemp)
                {
                    uiEntity.startGatherResourceCommandGroupEventListener.listener.StartGatherResourceCommandAdded(commandEntity.id.value, commandEntity.startGatherResourceCommand);
                }
            }
        }
    }
    /// <summary>
    /// Turns membership changes in the Id-and-gather-command group into listener calls. Its
    /// handlers are attached in Initialize and detached in TearDown, which must use the same
    /// matcher to hit the same group.
    /// </summary>
    public class StartGatherResourceCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext commandContext;
        /// <summary>
        /// Queried on each event rather than cached as an array, so the current set of listeners is
        /// always used.
        /// </summary>
        private IGroup<UIEntity> startGatherResourceCommandGroupEventListenerGroup;

        public StartGatherResourceCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.startGatherResourceCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.StartGatherResourceCommandGroupEventListener);
        }

        /// <summary>
        /// Called when the entity drops out of the group because its Id or its gather command was
        /// removed; component is the removed one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.StartGatherResourceCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            // When the gather command itself was removed, the id is taken from the entity. When
            // the Id was removed, the payload is read from the entity and the id value from the
            // removed Id. For example, removing the command from an entity with Id 11 reports 11
            // with that command.
            if (commandComponent == null)
            {
                commandComponent = entity.startGatherResourceCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = startGatherResourceCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.startGatherResourceCommandGroupEventListener.listener.StartGatherResourceCommandRemoved(idComponent.value, commandComponent);
            }
        }

        /// <summary>
        /// Called as the entity gains its second required component; component is that newly added
        /// one.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.StartGatherResourceCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            // The same split as on removal: the argument supplies the component just added, and
            // the entity supplies the other. Adding the command to an entity with Id 6 gives 6 and
            // the new command.
            if (commandComponent == null)
            {
                commandComponent = entity.startGatherResourceCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = startGatherResourceCommandGroupEventListenerGroup.GetEntities();

            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.startGatherResourceCommandGroupEventListener.listener.StartGatherResourceCommandAdded(idComponent.value, commandComponent);
            }
        }
        public void Initialize()
        {
            // Requires both Id and the gather command, so entities lacking an id are never
            // reported through this path.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartGatherResourceCommand));
            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Entitas returns the cached group for an equal matcher, so the -= calls remove the
            // handlers attached in Initialize.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartGatherResourceCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
