/*
 * Reports StartDay command entities to UI listeners by id only; the command component itself is
 * never passed on. A reactive system replays the ids of commands already present to each UI entity
 * that gains the listener component. An initialize/teardown system forwards later additions and
 * removals of entities carrying both Id and the command to all listeners. The replay system is
 * added first, so it runs first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Children run in add order, so replay precedes event forwarding.
    /// </summary>
    public class StartDayCommandGroupEventListenerSystems : Systems
    {
        public StartDayCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyStartDayCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new StartDayCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    /// <summary>
    /// Lets a listener registered after commands already exist still receive their ids, since group
    /// events report only later changes.
    /// </summary>
    public class NotifyStartDayCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;

        private IGroup<CommandEntity> startDayCommandGroup;

        public NotifyStartDayCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            // Matches the command alone, without Id; Execute reads each entity's id value.
            this.startDayCommandGroup = this.commandContext.GetGroup(CommandMatcher.StartDayCommand);
        }

        /// <summary>
        /// Collects UI entities as they gain the listener component.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.StartDayCommandGroupEventListener);
        }

        /// <summary>
        /// Guards against the listener component being removed between collection and Execute.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasStartDayCommandGroupEventListener;
        }

        /// <summary>
        /// Sends StartDayCommandAdded with just the id for each current command. A command added
        /// after the listener but before this runs is also sent by the event handler, so the same
        /// id can arrive twice.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                CommandEntity[] entitiesTemp = startDayCommandGroup.GetEntities();
                foreach (CommandEntity commandEntity in entitiesTemp)
                {
                    uiEntity.startDayCommandGroupEventListener.listener.StartDayCommandAdded(commandEntity.id.value);
                }
            }
        }
    }
    /// <summary>
    /// Subscribes in Initialize and unsubscribes in TearDown; in between, every add or remove on
    /// the Id-and-command group becomes an id-only listener call.
    /// </summary>
    public class StartDayCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext commandContext;
        private IGroup<UIEntity> startDayCommandGroupEventListenerGroup;

        public StartDayCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.startDayCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.StartDayCommandGroupEventListener);
        }

        /// <summary>
        /// Called when removing either Id or the command takes the entity out of the group.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {

            var idComponent = component as SVShared.Command.IdComponent;

            // Only the id is needed. If the triggering component was the Id, its value is used
            // directly; otherwise the command was removed and the id is read from the entity. For
            // example, removing the command from an entity with Id 9 reports 9.
            if (idComponent == null)
            {
                idComponent = entity.id;
            }

            IEntity[] entities = startDayCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.startDayCommandGroupEventListener.listener.StartDayCommandRemoved(idComponent.value);
            }
        }

        /// <summary>
        /// Called once the entity has both components; component is the one that completed the
        /// match.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index, IComponent component)
        {

            var idComponent = component as SVShared.Command.IdComponent;

            // When the command is the component added last, the Id already on the entity supplies
            // the value.
            if (idComponent == null)
            {
                idComponent = entity.id;
            }

            IEntity[] entities = startDayCommandGroupEventListenerGroup.GetEntities();

            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.startDayCommandGroupEventListener.listener.StartDayCommandAdded(idComponent.value);
            }
        }
        public void Initialize()
        {
            // Requiring Id keeps command entities without an id out of this path, since listeners
            // receive only id values.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartDayCommand));
            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Same matcher as Initialize, so Entitas hands back the cached group and the handlers
            // are detached from it.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartDayCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
