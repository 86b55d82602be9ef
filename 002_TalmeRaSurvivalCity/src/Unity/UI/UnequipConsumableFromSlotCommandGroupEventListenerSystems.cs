/*
 * Delivers UnequipConsumableFromSlotCommand entities to UI listeners, covering both commands
 * already present when a listener registers and those that arrive or leave afterwards. One system
 * reacts to added UnequipConsumableFromSlotCommandGroupEventListener components, walks every
 * existing command and calls Added on the new listener. The other system, between Initialize and
 * TearDown, forwards entries and exits of the Id-plus-command group to every listener. The Systems
 * container builds both from the same UI and command contexts.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class UnequipConsumableFromSlotCommandGroupEventListenerSystems : Systems {
        public UnequipConsumableFromSlotCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyUnequipConsumableFromSlotCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new UnequipConsumableFromSlotCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    public class NotifyUnequipConsumableFromSlotCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
        /// <summary>
        /// Created in the constructor and kept current by the context, so Execute sees the commands
        /// present at that moment.
        /// </summary>
        private IGroup<CommandEntity> unequipConsumableFromSlotCommandGroup;

        public NotifyUnequipConsumableFromSlotCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            unequipConsumableFromSlotCommandGroup = this.commandContext.GetGroup(CommandMatcher.UnequipConsumableFromSlotCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.UnequipConsumableFromSlotCommandGroupEventListener);
        }

        /// <summary>
        /// Skips an entity whose listener component was removed after it was collected but before
        /// this run.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasUnequipConsumableFromSlotCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach(var listenerEntity in entities) {
                // A listener only hears about commands that hold the command component now. A
                // command that was already removed is not replayed as an exit.
                var unequipConsumableFromSlotCommands = unequipConsumableFromSlotCommandGroup.GetEntities();
                foreach(var cmd in unequipConsumableFromSlotCommands) {
                    listenerEntity.unequipConsumableFromSlotCommandGroupEventListener.listener.UnequipConsumableFromSlotCommandAdded(cmd.id.value, cmd.unequipConsumableFromSlotCommand);
                }
            }
        }
    }

    public class UnequipConsumableFromSlotCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        private CommandContext commandContext;
        private IGroup<UIEntity> unequipConsumableFromSlotCommandGroupEventListenerGroup;

        public UnequipConsumableFromSlotCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            unequipConsumableFromSlotCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.UnequipConsumableFromSlotCommandGroupEventListener);
        }

        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // When the removed component is the command, it arrives here as the argument and the
            // id is still on the entity. When it is the Id, the roles swap, so neither value is
            // read from a component the entity has lost.
            var cmdComponent = (component as UnequipConsumableFromSlotCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.unequipConsumableFromSlotCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in unequipConsumableFromSlotCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.unequipConsumableFromSlotCommandGroupEventListener.listener.UnequipConsumableFromSlotCommandRemoved(idComponent.value, cmdComponent);
            }
        }

        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // Replacing either component on an entity already in the group also reaches this
            // handler. It arrives right after a Removed call carrying the old value, so listeners
            // see the replacement as leave then enter.
            var cmdComponent = (component as UnequipConsumableFromSlotCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.unequipConsumableFromSlotCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in unequipConsumableFromSlotCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.unequipConsumableFromSlotCommandGroupEventListener.listener.UnequipConsumableFromSlotCommandAdded(idComponent.value, cmdComponent);
            }
        }

        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.UnequipConsumableFromSlotCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // Fetching the group again works because an equal matcher returns the context's cached
            // instance.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.UnequipConsumableFromSlotCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;

        }
    }
}
