/*
 * Notifies UI listeners when harvest confirmation commands start or stop matching. The watched
 * group holds command entities with both an id and the harvest-confirmation command. Handlers are
 * attached in Initialize and detached in TearDown, and each event calls ConfirmHarvestCommandAdded
 * or ConfirmHarvestCommandRemoved on every listener with the id value and command component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmHarvestCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// Queried afresh on each event, so listeners registered after construction are reached.
        /// </summary>
        IGroup<UIEntity> confirmHarvestCommandGroupEventListenerGroup;

        public ConfirmHarvestCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;

            confirmHarvestCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ConfirmHarvestCommandGroupEventListener);
        }

        /// <summary>
        /// The removed component arrives as the argument. It is either the command or the id, and
        /// the one not removed is read from the entity, which still carries it at this point.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmHarvestCommandComponent removedConfirmHarvestCommandComponent = component as ConfirmHarvestCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedConfirmHarvestCommandComponent == null)
            {
                removedConfirmHarvestCommandComponent = entity.confirmHarvestCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var confirmHarvestCommandGroupEventListenerEntity in confirmHarvestCommandGroupEventListenerGroup.GetEntities())
            {
                confirmHarvestCommandGroupEventListenerEntity.confirmHarvestCommandGroupEventListener.listener.ConfirmHarvestCommandRemoved(idComponent.value, removedConfirmHarvestCommandComponent);
            }
        }

        /// <summary>
        /// The argument is the component just added. When it is the harvest command, the cast
        /// succeeds and the id is read from the entity; otherwise it is the id and the command is
        /// on the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmHarvestCommandComponent removedConfirmHarvestCommandComponent = component as ConfirmHarvestCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedConfirmHarvestCommandComponent == null)
            {
                removedConfirmHarvestCommandComponent = entity.confirmHarvestCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var confirmHarvestCommandGroupEventListenerEntity in confirmHarvestCommandGroupEventListenerGroup.GetEntities())
            {
                confirmHarvestCommandGroupEventListenerEntity.confirmHarvestCommandGroupEventListener.listener.ConfirmHarvestCommandAdded(idComponent.value, removedConfirmHarvestCommandComponent);
            }
        }

        public void Initialize()
        {
            // Requiring the id keeps the id value available in both handlers.
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmHarvestCommand));
            defaultGroup.OnEntityAdded += Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Same matcher, hence the same cached group, so the -= calls remove the handlers added
            // in Initialize.
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmHarvestCommand));
            defaultGroup.OnEntityAdded -= Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
