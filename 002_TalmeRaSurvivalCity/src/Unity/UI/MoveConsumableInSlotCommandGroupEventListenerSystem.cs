/*
 * Forwards adds and removals of command entities that carry both an Id and a
 * MoveConsumableInSlotCommand to every UI entity holding a
 * MoveConsumableInSlotCommandGroupEventListener. Initialize attaches the two handlers to that
 * command-context group and TearDown detaches them, so the handlers run only in between. Each
 * handler resolves the id and the command component, then calls the matching Added or Removed
 * method on each listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MoveConsumableInSlotCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext m_CommandContext;
        /// <summary>
        /// UI listener entities; read again on every event, so the current set is always notified.
        /// </summary>
        private IGroup<UIEntity> m_MoveConsumableInSlotCommandGroupEventListenerGroup;

        public MoveConsumableInSlotCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_MoveConsumableInSlotCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.MoveConsumableInSlotCommandGroupEventListener);
        }

        /// <summary>
        /// Raised when either component is removed; the removed one is gone from the entity and is
        /// available only through the argument.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            MoveConsumableInSlotCommandComponent moveConsumableInSlotCommandComponent = component as MoveConsumableInSlotCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // If the argument is not the command, it is taken as the removed Id and the command is
            // read from the entity; otherwise the Id is still present on the entity.
            if(moveConsumableInSlotCommandComponent == null)
            {
                moveConsumableInSlotCommandComponent = entity.moveConsumableInSlotCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            // With no listener entities this loop does nothing and the event is lost.
            var entities = m_MoveConsumableInSlotCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.moveConsumableInSlotCommandGroupEventListener.listener.MoveConsumableInSlotCommandRemoved(idComponent.value, moveConsumableInSlotCommandComponent);
            }
        }

        /// <summary>
        /// Raised when the second of the two components arrives; the same branch finds the payload
        /// and the id whichever was added last.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            MoveConsumableInSlotCommandComponent moveConsumableInSlotCommandComponent = component as MoveConsumableInSlotCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(moveConsumableInSlotCommandComponent == null)
            {
                moveConsumableInSlotCommandComponent = entity.moveConsumableInSlotCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var entities = m_MoveConsumableInSlotCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.moveConsumableInSlotCommandGroupEventListener.listener.MoveConsumableInSlotCommandAdded(idComponent.value, moveConsumableInSlotCommandComponent);
            }
        }

        /// <summary>
        /// Commands already matching at this point are not reported here; the Notify system replays
        /// them.
        /// </summary>
        public void Initialize()
        {
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.MoveConsumableInSlotCommand)
        );

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // The same matcher returns the group the context already holds, so the handlers are
            // detached from the group they were attached to.
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.MoveConsumableInSlotCommand)
        );

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
