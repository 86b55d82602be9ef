/*
 * Forwards adds and removals of command entities that carry both an Id and a
 * LevelUpSurvivorResponseCommand to every UI entity holding a
 * LevelUpSurvivorResponseCommandGroupEventListener. Initialize subscribes two handlers to the
 * command-context group that matches those two components, and TearDown unsubscribes them, so
 * events reach listeners only between those two calls. Each handler works out the command id and
 * payload, then calls the matching Added or Removed method on each listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LevelUpSurvivorResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext m_CommandContext;
        /// <summary>
        /// UI entities whose listeners receive the events; the group is read again on every event,
        /// so listeners added or removed later are included.
        /// </summary>
        private IGroup<UIEntity> m_LevelUpSurvivorResponseCommandGroupEventListenerGroup;

        public LevelUpSurvivorResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_LevelUpSurvivorResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.LevelUpSurvivorResponseCommandGroupEventListener);
        }

        /// <summary>
        /// Raised when an entity stops matching because it lost its Id or its command component;
        /// the lost component is no longer on the entity, so it must be taken from the component
        /// argument.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            LevelUpSurvivorResponseCommandComponent levelUpSurvivorResponseCommandComponent = component as LevelUpSurvivorResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // If the argument is not the command, it is taken as the Id: the command is still on
            // the entity and the id comes from the argument. Otherwise the Id is still on the
            // entity.
            if(levelUpSurvivorResponseCommandComponent == null)
            {
                levelUpSurvivorResponseCommandComponent = entity.levelUpSurvivorResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            // Every listener gets the same id and component; if no UI entity has a listener, the
            // event is dropped.
            var entities = m_LevelUpSurvivorResponseCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.levelUpSurvivorResponseCommandGroupEventListener.listener.LevelUpSurvivorResponseCommandRemoved(idComponent.value, levelUpSurvivorResponseCommandComponent);
            }
        }

        /// <summary>
        /// Raised when an entity gains the second of the two components; the same branch yields id
        /// and command whichever one was just added.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            LevelUpSurvivorResponseCommandComponent levelUpSurvivorResponseCommandComponent = component as LevelUpSurvivorResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(levelUpSurvivorResponseCommandComponent == null)
            {
                levelUpSurvivorResponseCommandComponent = entity.levelUpSurvivorResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var entities = m_LevelUpSurvivorResponseCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0, count = entities.Length; i < count; ++i)
            {
                var e = entities[i];
                e.levelUpSurvivorResponseCommandGroupEventListener.listener.LevelUpSurvivorResponseCommandAdded(idComponent.value, levelUpSurvivorResponseCommandComponent);
            }
        }

        /// <summary>
        /// Commands already in the group when this runs are not reported here; only later changes
        /// are.
        /// </summary>
        public void Initialize()
        {
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.LevelUpSurvivorResponseCommand)
        );

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Builds the same matcher as Initialize so that GetGroup returns the group the context
            // already holds, which lets -= detach the handlers that were attached there.
            var group = m_CommandContext.GetGroup(
            CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.LevelUpSurvivorResponseCommand)
        );

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
