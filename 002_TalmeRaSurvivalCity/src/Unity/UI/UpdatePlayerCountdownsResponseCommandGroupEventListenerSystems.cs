/*
 * Keeps UI listener entities informed of update-player-countdowns response commands, passing each
 * command's id and its component. Two paths cover all timing. The event system forwards every
 * later entry into or exit from the group of command entities that have both an Id and the
 * response component. The reactive notify system replays every response command already present to
 * a listener when its listener component is added. Both paths call the same Added callback, so a
 * listener treats existing and new commands alike.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdatePlayerCountdownsResponseCommandGroupEventListenerSystems : Systems
    {
        public UpdatePlayerCountdownsResponseCommandGroupEventListenerSystems (UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyUpdatePlayerCountdownsResponseCommandGroupEventListenerSystem(uiContext,commandContext));
            Add(new UpdatePlayerCountdownsResponseCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
    public class NotifyUpdatePlayerCountdownsResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {

        private CommandContext commandContext;
        private IGroup<CommandEntity> updatePlayerCountdownsResponseCommandGroup;

        public NotifyUpdatePlayerCountdownsResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            // This group matches on the response component alone, but Execute reads entity.id, so
            // each response command entity is expected to carry an Id as well.
            updatePlayerCountdownsResponseCommandGroup = commandContext.GetGroup(CommandMatcher.UpdatePlayerCountdownsResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The default trigger is component addition, so only a newly attached listener
            // component causes a replay.
            return context.CreateCollector(UIMatcher.UpdatePlayerCountdownsResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Rechecked because the listener component may have been removed again between
            // collection and Execute.
            return entity.hasUpdatePlayerCountdownsResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var listenerEntity in entities)
            {

                // Read again for each listener, so a callback that changes the commands is seen by
                // later listeners.
                var entities1 = updatePlayerCountdownsResponseCommandGroup.GetEntities();
                foreach (var entity in entities1)
                {
                    listenerEntity.updatePlayerCountdownsResponseCommandGroupEventListener.listener.UpdatePlayerCountdownsResponseCommandAdded(entity.id.value,entity.updatePlayerCountdownsResponseCommand);
                }

            }

        }
    }
    public class UpdatePlayerCountdownsResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {


        private CommandContext commandContext;
        IGroup<UIEntity> updatePlayerCountdownsResponseCommandGroupEventListenerGroup;

        public UpdatePlayerCountdownsResponseCommandGroupEventListenerSystem(CommandContext commandContext,UIContext uiContext)
        {
            this.commandContext = commandContext;
            updatePlayerCountdownsResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.UpdatePlayerCountdownsResponseCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Worked case: removing the response component passes it here, so it is used and the
            // id comes from the entity, which still has its Id; removing the Id passes the
            // IdComponent, so the id comes from the argument and the response data from the
            // entity.
            var updatePlayerCountdownsResponseCommand = component as UpdatePlayerCountdownsResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (updatePlayerCountdownsResponseCommand == null)
            {
                updatePlayerCountdownsResponseCommand = entity.updatePlayerCountdownsResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;

            }

            // Every listener receives every change; there is no per-listener filtering here.
            foreach (var entity1 in updatePlayerCountdownsResponseCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.updatePlayerCountdownsResponseCommandGroupEventListener.listener.UpdatePlayerCountdownsResponseCommandRemoved(id.value,updatePlayerCountdownsResponseCommand);
            }
        }
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Resolved the same way as removal: whichever of the two components the event carries
            // comes from the argument, and the other comes from the entity.
            var updatePlayerCountdownsResponseCommand = component as UpdatePlayerCountdownsResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (updatePlayerCountdownsResponseCommand == null)
            {
                updatePlayerCountdownsResponseCommand = entity.updatePlayerCountdownsResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            }
            else
            {
                id = entity.id;
            }


            foreach (var entity1 in updatePlayerCountdownsResponseCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.updatePlayerCountdownsResponseCommandGroupEventListener.listener.UpdatePlayerCountdownsResponseCommandAdded(id.value,updatePlayerCountdownsResponseCommand);
            }
        }
        public void Initialize()
        {
            IGroup<CommandEntity> groupEntity;
            // Both components are required, so an entity enters once it has both and leaves as
            // soon as either one is removed.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.UpdatePlayerCountdownsResponseCommand));
            groupEntity.OnEntityAdded += Group_OnEntityAdded;
            groupEntity.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            IGroup<CommandEntity> groupEntity;
            // The same cached group is returned, so these handlers detach from the group
            // subscribed in Initialize.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.UpdatePlayerCountdownsResponseCommand));
            groupEntity.OnEntityAdded -= Group_OnEntityAdded;
            groupEntity.OnEntityRemoved -= Group_OnEntityRemoved;
        }

    }
}
