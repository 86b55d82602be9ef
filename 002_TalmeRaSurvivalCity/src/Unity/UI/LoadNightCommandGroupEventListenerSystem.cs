/*
 * Forwards adds and removals of command entities that carry both an Id and a LoadNightCommand to
 * every UI entity holding a LoadNightCommandGroupEventListener. Initialize attaches the two
 * handlers to the matching command-context group and TearDown detaches them. Each handler resolves
 * the id and the command component, then calls LoadNightCommandAdded or LoadNightCommandRemoved on
 * each listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadNightCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext m_CommandContext;
        /// <summary>
        /// UI listener entities; read again on every event through GetEntities.
        /// </summary>
        private IGroup<UIEntity> m_LoadNightCommandGroupEventListenerGroup;

        public LoadNightCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_LoadNightCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.LoadNightCommandGroupEventListener);
        }

        /// <summary>
        /// Raised when either component is removed; the removed one is only available through the
        /// argument.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            LoadNightCommandComponent loadNightCommandComponent = component as LoadNightCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // If the argument is not the command, it is treated as the removed Id and the command
            // is read from the entity. Otherwise entity.id is still present.
            if(loadNightCommandComponent == null)
            {
                loadNightCommandComponent = entity.loadNightCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var entities = m_LoadNightCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.loadNightCommandGroupEventListener.listener.LoadNightCommandRemoved(idComponent.value, loadNightCommandComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            LoadNightCommandComponent loadNightCommandComponent = component as LoadNightCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // The same choice on add: either way the payload and the id are found, whichever
            // component completed the match.
            if(loadNightCommandComponent == null)
            {
                loadNightCommandComponent = entity.loadNightCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var entities = m_LoadNightCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.loadNightCommandGroupEventListener.listener.LoadNightCommandAdded(idComponent.value, loadNightCommandComponent);
            }
        }

        /// <summary>
        /// Only changes after this call are forwarded; existing commands are replayed by the Notify
        /// system.
        /// </summary>
        public void Initialize()
        {
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.LoadNightCommand)
        );

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // The same matcher gives back the cached group, so the handlers are detached from the
            // group they were attached to.
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.LoadNightCommand)
        );

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
