/*
 * Keeps UI listener entities informed of upgrade-consumable commands, passing each command's id
 * and component. The event system forwards each later entry into or exit from the group of command
 * entities that hold both an Id and the command component. The reactive notify system gives a
 * listener whose listener component was just added every command already present, through the same
 * Added callback. Together the two paths let a listener appear at any time without missing
 * commands.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpgradeConsumableCommandGroupEventListenerSystems : Systems
    {
        public UpgradeConsumableCommandGroupEventListenerSystems (UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyUpgradeConsumableCommandGroupEventListenerSystem(uiContext,commandContext));
            Add(new UpgradeConsumableCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
    public class NotifyUpgradeConsumableCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {

        private CommandContext commandContext;
        private IGroup<CommandEntity> upgradeConsumableCommandGroup;

        public NotifyUpgradeConsumableCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            // Matched on the command component only, but Execute reads entity.id, so such entities
            // are expected to also hold an Id.
            upgradeConsumableCommandGroup = commandContext.GetGroup(CommandMatcher.UpgradeConsumableCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Collects on addition of the listener component, so a replay happens once per newly
            // attached listener.
            return context.CreateCollector(UIMatcher.UpgradeConsumableCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Guards against a listener component removed after it was collected.
            return entity.hasUpgradeConsumableCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var listenerEntity in entities)
            {

                // Fetched inside the loop, so each listener sees the group as it stands after
                // earlier callbacks.
                var entities1 = upgradeConsumableCommandGroup.GetEntities();
                foreach (var entity in entities1)
                {
                    listenerEntity.upgradeConsumableCommandGroupEventListener.listener.UpgradeConsumableCommandAdded(entity.id.value,entity.upgradeConsumableCommand);
                }

            }

        }
    }
    public class UpgradeConsumableCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {


        private CommandContext commandContext;
        IGroup<UIEntity> upgradeConsumableCommandGroupEventListenerGroup;

        public UpgradeConsumableCommandGroupEventListenerSystem(CommandContext commandContext,UIContext uiContext)
        {
            this.commandContext = commandContext;
            upgradeConsumableCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.UpgradeConsumableCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Worked case: if the command component was removed, it arrives here and the id comes
            // from the entity; if the Id was removed, it arrives here instead and the command data
            // is read from the entity.
            var upgradeConsumableCommand = component as UpgradeConsumableCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (upgradeConsumableCommand == null)
            {
                upgradeConsumableCommand = entity.upgradeConsumableCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;

            }

            // Every listener is told about every command; nothing here selects listeners per
            // command.
            foreach (var entity1 in upgradeConsumableCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.upgradeConsumableCommandGroupEventListener.listener.UpgradeConsumableCommandRemoved(id.value,upgradeConsumableCommand);
            }
        }
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Whichever of the two components completed the match arrives as the argument, and the
            // other one is read from the entity.
            var upgradeConsumableCommand = component as UpgradeConsumableCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (upgradeConsumableCommand == null)
            {
                upgradeConsumableCommand = entity.upgradeConsumableCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            }
            else
            {
                id = entity.id;
            }


            foreach (var entity1 in upgradeConsumableCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.upgradeConsumableCommandGroupEventListener.listener.UpgradeConsumableCommandAdded(id.value,upgradeConsumableCommand);
            }
        }
        public void Initialize()
        {
            IGroup<CommandEntity> groupEntity;
            // The group needs both components, so removing either one makes the entity leave and
            // triggers Group_OnEntityRemoved.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.UpgradeConsumableCommand));
            groupEntity.OnEntityAdded += Group_OnEntityAdded;
            groupEntity.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            IGroup<CommandEntity> groupEntity;
            // Entitas caches groups by matcher, so this is the same group and the handlers detach
            // correctly.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.UpgradeConsumableCommand));
            groupEntity.OnEntityAdded -= Group_OnEntityAdded;
            groupEntity.OnEntityRemoved -= Group_OnEntityRemoved;
        }

    }
}
