/*
 * Forwards building-upgrade confirmation commands to UI listeners as they appear and disappear.
 * Only command entities having both an id and the upgrade-confirmation command are watched.
 * Initialize hooks the add and remove events of that group and TearDown unhooks them, so TearDown
 * must follow Initialize for the handlers to be released. Each event is passed to every listener
 * currently on a UI entity, with the id value and the command component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmBuildingUpgradeCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// A live group, so listener entities added at any time are included in later
        /// notifications.
        /// </summary>
        IGroup<UIEntity> confirmBuildingUpgradeCommandGroupEventListenerGroup;

        public ConfirmBuildingUpgradeCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;

            confirmBuildingUpgradeCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ConfirmBuildingUpgradeCommandGroupEventListener);
        }

        /// <summary>
        /// An entity leaves the group when either the command or the id is removed. The cast tells
        /// which one it was, and the component still attached supplies the other value, so the
        /// listener gets the id and command as they were.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmBuildingUpgradeCommandComponent removedConfirmBuildingUpgradeCommandComponent = component as ConfirmBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedConfirmBuildingUpgradeCommandComponent == null)
            {
                removedConfirmBuildingUpgradeCommandComponent = entity.confirmBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var confirmBuildingUpgradeCommandGroupEventListenerEntity in confirmBuildingUpgradeCommandGroupEventListenerGroup.GetEntities())
            {
                confirmBuildingUpgradeCommandGroupEventListenerEntity.confirmBuildingUpgradeCommandGroupEventListener.listener.ConfirmBuildingUpgradeCommandRemoved(idComponent.value, removedConfirmBuildingUpgradeCommandComponent);
            }
        }

        /// <summary>
        /// The same split as on removal: when the id arrives last the cast fails, so the command is
        /// read from the entity and the id from the argument.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmBuildingUpgradeCommandComponent removedConfirmBuildingUpgradeCommandComponent = component as ConfirmBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedConfirmBuildingUpgradeCommandComponent == null)
            {
                removedConfirmBuildingUpgradeCommandComponent = entity.confirmBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var confirmBuildingUpgradeCommandGroupEventListenerEntity in confirmBuildingUpgradeCommandGroupEventListenerGroup.GetEntities())
            {
                confirmBuildingUpgradeCommandGroupEventListenerEntity.confirmBuildingUpgradeCommandGroupEventListener.listener.ConfirmBuildingUpgradeCommandAdded(idComponent.value, removedConfirmBuildingUpgradeCommandComponent);
            }
        }

        public void Initialize()
        {
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmBuildingUpgradeCommand));
            defaultGroup.OnEntityAdded += Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // An equal matcher yields the cached Entitas group, the one subscribed in Initialize.
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmBuildingUpgradeCommand));
            defaultGroup.OnEntityAdded -= Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
