/*
 * Keeps UI listeners informed about SkipTimeByAd command entities. When a UI entity gains the
 * listener component, the notify system replays every existing command to it as an addition. From
 * Initialize to TearDown, the event system pushes each later addition or removal of an entity
 * carrying both Id and the command to all listeners. The two systems share nothing but the UI and
 * command contexts passed in.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Systems runs its children in the order they are added, so the replay system comes before the
    /// event system in every phase.
    /// </summary>
    public class SkipTimeByAdCommandGroupEventListenerSystems : Systems
    {
        public SkipTimeByAdCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifySkipTimeByAdCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new SkipTimeByAdCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    /// <summary>
    /// Covers listeners registered after commands already exist. The event handlers see only later
    /// changes, so without this replay a late listener would never hear about earlier commands.
    /// </summary>
    public class NotifySkipTimeByAdCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;

        /// <summary>
        /// Matches on the command alone, without Id, unlike the event system's group; Execute still
        /// reads each matched entity's id.
        /// </summary>
        private IGroup<CommandEntity> skipTimeByAdCommandGroup;

        public NotifySkipTimeByAdCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.skipTimeByAdCommandGroup = this.commandContext.GetGroup(CommandMatcher.SkipTimeByAdCommand);
        }

        /// <summary>
        /// Collects UI entities when they gain the listener component; entities gathered between
        /// executions are handled together in one Execute call.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SkipTimeByAdCommandGroupEventListener);
        }

        /// <summary>
        /// Rechecks the component because it may have been removed after the collector recorded the
        /// entity.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSkipTimeByAdCommandGroupEventListener;
        }

        /// <summary>
        /// Each collected listener gets one Added call per current command. A command added after
        /// the listener registered but before this runs is reported by the event handler and again
        /// here, so a listener can see the same id twice.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                CommandEntity[] entitiesTemp = skipTimeByAdCommandGroup.GetEntities();
                foreach (CommandEntity commandEntity in entitiesTemp)
                {
                    uiEntity.skipTimeByAdCommandGroupEventListener.listener.SkipTimeByAdCommandAdded(commandEntity.id.value, commandEntity.skipTimeByAdCommand);
                }
            }
        }
    }
    /// <summary>
    /// From Initialize until TearDown, turns the command group's add and remove events into
    /// listener calls on every UI entity that holds the listener component.
    /// </summary>
    public class SkipTimeByAdCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext commandContext;
        private IGroup<UIEntity> skipTimeByAdCommandGroupEventListenerGroup;

        public SkipTimeByAdCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.skipTimeByAdCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.SkipTimeByAdCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.SkipTimeByAdCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            // If the removed component is the Id, commandComponent is null, so the payload is read
            // from the entity and the id comes from the removed component. For example, removing
            // an Id of 12 reports 12 with the entity's remaining command.
            if (commandComponent == null)
            {
                commandComponent = entity.skipTimeByAdCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = skipTimeByAdCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.skipTimeByAdCommandGroupEventListener.listener.SkipTimeByAdCommandRemoved(idComponent.value, commandComponent);
            }
        }

        /// <summary>
        /// Called when the entity gains the second of Id and the command; component is the one that
        /// completed the match, and the branch below reads the other from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.SkipTimeByAdCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            if (commandComponent == null)
            {
                commandComponent = entity.skipTimeByAdCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = skipTimeByAdCommandGroupEventListenerGroup.GetEntities();

            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.skipTimeByAdCommandGroupEventListener.listener.SkipTimeByAdCommandAdded(idComponent.value, commandComponent);
            }
        }
        public void Initialize()
        {
            // Requiring Id as well keeps command entities without an id out of this event path.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SkipTimeByAdCommand));
            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // GetGroup returns the cached group for this matcher, so the handlers are detached
            // from the same group Initialize subscribed to.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SkipTimeByAdCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
