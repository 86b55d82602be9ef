/*
 * Forwards the ids of update-player-countdowns commands to every UI listener entity as commands
 * enter and leave the group of command entities that hold both an Id and the command component.
 * Only the id value is passed on, never the command's own data. Handlers are attached in
 * Initialize and detached in TearDown, and only group changes after Initialize reach the
 * listeners.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdatePlayerCountdownsCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {


        private CommandContext commandContext;
        IGroup<UIEntity> updatePlayerCountdownsCommandGroupEventListenerGroup;

        public UpdatePlayerCountdownsCommandGroupEventListenerSystem(CommandContext commandContext,UIContext uiContext)
        {
            this.commandContext = commandContext;
            // The listener group is live, so listener entities added later are still reached on
            // the next event.
            updatePlayerCountdownsCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.UpdatePlayerCountdownsCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // When the Id component itself is removed, the event carries it while the entity may
            // no longer hold it, so the id is taken from the argument; when the other component is
            // removed, the entity still has its Id.
            var updatePlayerCountdownsCommand = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if (updatePlayerCountdownsCommand == null)
            {
                updatePlayerCountdownsCommand = entity.id;
            }

            foreach (var entity1 in updatePlayerCountdownsCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.updatePlayerCountdownsCommandGroupEventListener.listener.UpdatePlayerCountdownsCommandRemoved(updatePlayerCountdownsCommand.value);
            }
        }
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // When adding completes the match, the event carries the component just added; either
            // way an Id is obtained from the argument or from the entity.
            var updatePlayerCountdownsCommand = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if (updatePlayerCountdownsCommand == null)
            {
                updatePlayerCountdownsCommand = entity.id;
            }

            foreach (var entity1 in updatePlayerCountdownsCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.updatePlayerCountdownsCommandGroupEventListener.listener.UpdatePlayerCountdownsCommandAdded(updatePlayerCountdownsCommand.value);
            }
        }
        public void Initialize()
        {
            IGroup<CommandEntity> groupEntity;
            // Entitas returns the same cached group for an equal matcher, so the lookup in
            // TearDown detaches from the very group attached to here.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.UpdatePlayerCountdownsCommand));
            groupEntity.OnEntityAdded += Group_OnEntityAdded;
            groupEntity.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            IGroup<CommandEntity> groupEntity;
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.UpdatePlayerCountdownsCommand));
            groupEntity.OnEntityAdded -= Group_OnEntityAdded;
            groupEntity.OnEntityRemoved -= Group_OnEntityRemoved;
        }

    }
}
