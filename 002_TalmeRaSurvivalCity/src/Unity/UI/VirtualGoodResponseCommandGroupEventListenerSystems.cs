/*
 * Keeps UI listener entities informed of virtual-good response commands, passing each command's id
 * and its component. The event system forwards each later entry into or exit from the group of
 * command entities that hold both an Id and the response component. The reactive notify system
 * replays every response already present to a listener once its listener component is added,
 * through the same Added callback. A listener therefore sees responses that arrived both before
 * and after it was attached.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class VirtualGoodResponseCommandGroupEventListenerSystems : Systems
    {
        public VirtualGoodResponseCommandGroupEventListenerSystems (UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyVirtualGoodResponseCommandGroupEventListenerSystem(uiContext,commandContext));
            Add(new VirtualGoodResponseCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
    public class NotifyVirtualGoodResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {

        private CommandContext commandContext;
        private IGroup<CommandEntity> virtualGoodResponseCommandGroup;

        public NotifyVirtualGoodResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            // The group matches on the response component only, but Execute reads entity.id, so
            // response entities are expected to carry an Id too.
            virtualGoodResponseCommandGroup = commandContext.GetGroup(CommandMatcher.VirtualGoodResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Triggered by addition of the listener component, so each new listener gets one
            // replay.
            return context.CreateCollector(UIMatcher.VirtualGoodResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Rechecked in case the listener component was removed between collection and Execute.
            return entity.hasVirtualGoodResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var listenerEntity in entities)
            {

                // Read for each listener, so the replay reflects any changes made by earlier
                // callbacks.
                var entities1 = virtualGoodResponseCommandGroup.GetEntities();
                foreach (var entity in entities1)
                {
                    listenerEntity.virtualGoodResponseCommandGroupEventListener.listener.VirtualGoodResponseCommandAdded(entity.id.value,entity.virtualGoodResponseCommand);
                }

            }

        }
    }
    public class VirtualGoodResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {


        private CommandContext commandContext;
        IGroup<UIEntity> virtualGoodResponseCommandGroupEventListenerGroup;

        public VirtualGoodResponseCommandGroupEventListenerSystem(CommandContext commandContext,UIContext uiContext)
        {
            this.commandContext = commandContext;
            virtualGoodResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.VirtualGoodResponseCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Worked case: removing the response component passes it here and the id is read from
            // the entity, which still holds it; removing the Id passes the IdComponent, which
            // supplies the id, while the response data is read from the entity.
            var virtualGoodResponseCommand = component as VirtualGoodResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (virtualGoodResponseCommand == null)
            {
                virtualGoodResponseCommand = entity.virtualGoodResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;

            }

            // Each listener receives every removal, with no per-command selection.
            foreach (var entity1 in virtualGoodResponseCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.virtualGoodResponseCommandGroupEventListener.listener.VirtualGoodResponseCommandRemoved(id.value,virtualGoodResponseCommand);
            }
        }
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // The component that completed the match arrives as the argument, and the other one is
            // taken from the entity.
            var virtualGoodResponseCommand = component as VirtualGoodResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (virtualGoodResponseCommand == null)
            {
                virtualGoodResponseCommand = entity.virtualGoodResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            }
            else
            {
                id = entity.id;
            }


            foreach (var entity1 in virtualGoodResponseCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.virtualGoodResponseCommandGroupEventListener.listener.VirtualGoodResponseCommandAdded(id.value,virtualGoodResponseCommand);
            }
        }
        public void Initialize()
        {
            IGroup<CommandEntity> groupEntity;
            // An entity needs both the Id and the response component to enter, and leaves when
            // either is removed.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.VirtualGoodResponseCommand));
            groupEntity.OnEntityAdded += Group_OnEntityAdded;
            groupEntity.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            IGroup<CommandEntity> groupEntity;
            // The same cached group instance comes back for this matcher, so unsubscribing reaches
            // the handlers added in Initialize.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.VirtualGoodResponseCommand));
            groupEntity.OnEntityAdded -= Group_OnEntityAdded;
            groupEntity.OnEntityRemoved -= Group_OnEntityRemoved;
        }

    }
}
