/*
 * Tells UI listeners about SkipTime command entities in two ways. A reactive system replays every
 * command already present to each UI entity that newly gains the listener component. An
 * initialize/teardown system subscribes to the group of entities having both Id and the command,
 * and passes every later addition or removal to all current listeners. The composite adds the
 * replay system first, so it runs first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Children execute in the order they are added: the replay before the live event forwarding.
    /// </summary>
    public class SkipTimeCommandGroupEventListenerSystems : Systems
    {
        public SkipTimeCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifySkipTimeCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new SkipTimeCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    /// <summary>
    /// Bridges the gap for late listeners: group events fire only on change, so commands created
    /// before a listener existed are delivered here as additions.
    /// </summary>
    public class NotifySkipTimeCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;

        /// <summary>
        /// Uses the command matcher alone, so it can include entities the event system's AllOf
        /// group leaves out; Execute reads commandEntity.id on each of them.
        /// </summary>
        private IGroup<CommandEntity> skipTimeCommandGroup;

        public NotifySkipTimeCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.skipTimeCommandGroup = this.commandContext.GetGroup(CommandMatcher.SkipTimeCommand);
        }

        /// <summary>
        /// Triggers on UI entities gaining the listener component; the collector keeps them until
        /// the next Execute.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SkipTimeCommandGroupEventListener);
        }

        /// <summary>
        /// The collected entity may have lost the listener component since it was collected, so
        /// presence is checked again.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSkipTimeCommandGroupEventListener;
        }

        /// <summary>
        /// Per collected listener, sends SkipTimeCommandAdded once for each current command, with
        /// no removal calls. A command that arrived after the listener and before this runs is sent
        /// by the event handler as well, so duplicates are possible.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                CommandEntity[] entitiesTemp = skipTimeCommandGroup.GetEntities();
                foreach (CommandEntity commandEntity in entitiesTemp)
                {
                    uiEntity.skipTimeCommandGroupEventListener.listener.SkipTimeCommandAdded(commandEntity.id.value, commandEntity.skipTimeCommand);
                }
            }
        }
    }
    /// <summary>
    /// Forwards live membership changes of the Id-and-command group to every listener. It must be
    /// initialized before it reports anything, and torn down to stop.
    /// </summary>
    public class SkipTimeCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext commandContext;
        /// <summary>
        /// Re-read on each event, so the set of notified listeners follows the UI context without
        /// resubscribing.
        /// </summary>
        private IGroup<UIEntity> skipTimeCommandGroupEventListenerGroup;

        public SkipTimeCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.skipTimeCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.SkipTimeCommandGroupEventListener);
        }

        /// <summary>
        /// Called when removing either Id or the command takes the entity out of the group;
        /// component is the removed one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.SkipTimeCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            // If the command was removed, the else branch takes the id from the entity. If the Id
            // was removed, the command is read from the entity and the id from the removed
            // component. For example, removing the command from an entity with Id 4 reports 4 and
            // that command.
            if (commandComponent == null)
            {
                commandComponent = entity.skipTimeCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = skipTimeCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.skipTimeCommandGroupEventListener.listener.SkipTimeCommandRemoved(idComponent.value, commandComponent);
            }
        }

        /// <summary>
        /// Called when the entity gains whichever of Id and the command it lacked; component is
        /// that last one added.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.SkipTimeCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            if (commandComponent == null)
            {
                commandComponent = entity.skipTimeCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = skipTimeCommandGroupEventListenerGroup.GetEntities();

            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.skipTimeCommandGroupEventListener.listener.SkipTimeCommandAdded(idComponent.value, commandComponent);
            }
        }
        public void Initialize()
        {
            // Both handlers attach to the group requiring Id and the command, so only entities
            // with both trigger notifications.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SkipTimeCommand));
            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // The matcher is identical to the one in Initialize, so Entitas returns the cached
            // group and the same handlers are removed.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SkipTimeCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
