/*
 * Tells every UI entity holding a LoseNightCommandGroupEventListener when a command entity starts
 * or stops carrying both an Id and a LoseNightCommand. The command carries no data that is passed
 * on, so listeners receive only the id value. Initialize attaches the handlers to that command
 * group and TearDown detaches them.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoseNightCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext m_CommandContext;
        private IGroup<UIEntity> m_LoseNightCommandGroupEventListenerGroup;

        public LoseNightCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_LoseNightCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.LoseNightCommandGroupEventListener);
        }

        /// <summary>
        /// Raised when the entity loses either component; if the Id itself was removed it is no
        /// longer on the entity, so the argument is used first.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            // Otherwise the LoseNightCommand was removed and the Id is still readable from the
            // entity.
            if(idComponent == null) idComponent = entity.id;

            var entities = m_LoseNightCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.loseNightCommandGroupEventListener.listener.LoseNightCommandRemoved(idComponent.value);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // On add, the Id is taken from the argument when it is the component that completed
            // the match, or else from the entity.
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if (idComponent == null) idComponent = entity.id;

            var entities = m_LoseNightCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.loseNightCommandGroupEventListener.listener.LoseNightCommandAdded(idComponent.value);
            }
        }

        /// <summary>
        /// Only changes after this call are reported; commands that already exist are not.
        /// </summary>
        public void Initialize()
        {
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.LoseNightCommand)
        );

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Rebuilding the same matcher returns the cached group, so -= removes the handlers
            // attached in Initialize.
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.LoseNightCommand)
        );

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
