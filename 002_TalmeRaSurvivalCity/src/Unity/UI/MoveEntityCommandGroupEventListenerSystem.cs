/*
 * Forwards adds and removals of command entities that carry both an Id and a MoveEntityCommand to
 * every UI entity holding a MoveEntityCommandGroupEventListener. Initialize attaches the two
 * handlers to that command-context group and TearDown detaches them. Each handler resolves the id
 * and the command component, then calls MoveEntityCommandAdded or MoveEntityCommandRemoved on each
 * listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MoveEntityCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext m_CommandContext;
        /// <summary>
        /// UI listener entities; read again on every event.
        /// </summary>
        private IGroup<UIEntity> m_MoveEntityCommandGroupEventListenerGroup;

        public MoveEntityCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_MoveEntityCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.MoveEntityCommandGroupEventListener);
        }

        /// <summary>
        /// Raised when either component is removed; the removed one can be read only from the
        /// argument.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            MoveEntityCommandComponent moveEntityCommandComponent = component as MoveEntityCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // If the argument is not the command, it is taken as the removed Id and the command
            // comes from the entity; otherwise entity.id is still present.
            if(moveEntityCommandComponent == null)
            {
                moveEntityCommandComponent = entity.moveEntityCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var entities = m_MoveEntityCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.moveEntityCommandGroupEventListener.listener.MoveEntityCommandRemoved(idComponent.value, moveEntityCommandComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            MoveEntityCommandComponent moveEntityCommandComponent = component as MoveEntityCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // The same selection on add, so the payload and the id are found whichever component
            // completed the match.
            if(moveEntityCommandComponent == null)
            {
                moveEntityCommandComponent = entity.moveEntityCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var entities = m_MoveEntityCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.moveEntityCommandGroupEventListener.listener.MoveEntityCommandAdded(idComponent.value, moveEntityCommandComponent);
            }
        }

        /// <summary>
        /// Only changes after this call reach listeners.
        /// </summary>
        public void Initialize()
        {
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.MoveEntityCommand)
        );

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // The same matcher returns the cached group, so -= detaches exactly the handlers that
            // Initialize attached.
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.MoveEntityCommand)
        );

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
