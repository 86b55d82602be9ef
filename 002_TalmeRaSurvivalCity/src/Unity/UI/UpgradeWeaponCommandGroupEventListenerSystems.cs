/*
 * Keeps UI listener entities informed of upgrade-weapon commands with their ids and components.
 * The event system forwards each later entry into or exit from the group of command entities that
 * hold both an Id and the command component. The reactive notify system replays every command
 * already present to a listener when its listener component is added, using the same Added
 * callback. This lets a listener start late and still see every live command.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpgradeWeaponCommandGroupEventListenerSystems : Systems
    {
        public UpgradeWeaponCommandGroupEventListenerSystems (UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyUpgradeWeaponCommandGroupEventListenerSystem(uiContext,commandContext));
            Add(new UpgradeWeaponCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
    public class NotifyUpgradeWeaponCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {

        private CommandContext commandContext;
        private IGroup<CommandEntity> upgradeWeaponCommandGroup;

        public NotifyUpgradeWeaponCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            // Matched on the command component alone, while Execute reads entity.id, so each
            // matched entity is expected to hold an Id as well.
            upgradeWeaponCommandGroup = commandContext.GetGroup(CommandMatcher.UpgradeWeaponCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The trigger reacts to addition of the listener component, so an already attached
            // listener is not replayed to again.
            return context.CreateCollector(UIMatcher.UpgradeWeaponCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Skips a listener whose component was removed after collection.
            return entity.hasUpgradeWeaponCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var listenerEntity in entities)
            {

                // Taken per listener, so commands changed by an earlier callback are reflected.
                var entities1 = upgradeWeaponCommandGroup.GetEntities();
                foreach (var entity in entities1)
                {
                    listenerEntity.upgradeWeaponCommandGroupEventListener.listener.UpgradeWeaponCommandAdded(entity.id.value,entity.upgradeWeaponCommand);
                }

            }

        }
    }
    public class UpgradeWeaponCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {


        private CommandContext commandContext;
        IGroup<UIEntity> upgradeWeaponCommandGroupEventListenerGroup;

        public UpgradeWeaponCommandGroupEventListenerSystem(CommandContext commandContext,UIContext uiContext)
        {
            this.commandContext = commandContext;
            upgradeWeaponCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.UpgradeWeaponCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // When the removed component is the command component, it is used directly and the id
            // comes from the entity; when the removed component is the Id, it supplies the id and
            // the command comes from the entity.
            var upgradeWeaponCommand = component as UpgradeWeaponCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (upgradeWeaponCommand == null)
            {
                upgradeWeaponCommand = entity.upgradeWeaponCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;

            }

            // All listeners in the group are called for every removal.
            foreach (var entity1 in upgradeWeaponCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.upgradeWeaponCommandGroupEventListener.listener.UpgradeWeaponCommandRemoved(id.value,upgradeWeaponCommand);
            }
        }
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // The argument holds whichever component completed the match, and the other is read
            // from the entity.
            var upgradeWeaponCommand = component as UpgradeWeaponCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (upgradeWeaponCommand == null)
            {
                upgradeWeaponCommand = entity.upgradeWeaponCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            }
            else
            {
                id = entity.id;
            }


            foreach (var entity1 in upgradeWeaponCommandGroupEventListenerGroup.GetEntities())
            {
                entity1.upgradeWeaponCommandGroupEventListener.listener.UpgradeWeaponCommandAdded(id.value,upgradeWeaponCommand);
            }
        }
        public void Initialize()
        {
            IGroup<CommandEntity> groupEntity;
            // Requires both components, so an entity joins once it has both and leaves when either
            // one is removed.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.UpgradeWeaponCommand));
            groupEntity.OnEntityAdded += Group_OnEntityAdded;
            groupEntity.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            IGroup<CommandEntity> groupEntity;
            // The cached group for this matcher is returned again, so the handlers detach from the
            // group they were attached to.
            groupEntity = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id,CommandMatcher.UpgradeWeaponCommand));
            groupEntity.OnEntityAdded -= Group_OnEntityAdded;
            groupEntity.OnEntityRemoved -= Group_OnEntityRemoved;
        }

    }
}
