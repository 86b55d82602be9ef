/*
 * Keeps UI listeners in step with command entities holding a SwapConsumableSlotCommand, using two
 * systems under one Systems container. The reactive system runs when a listener component is added
 * to a UI entity and replays every existing command to that listener as Added. The other system
 * subscribes to the group of entities having both Id and the command component and relays later
 * entries and exits to all listeners. Together, a listener learns of commands that existed before
 * it registered and of those that come and go afterwards.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SwapConsumableSlotCommandGroupEventListenerSystems : Systems {
        public SwapConsumableSlotCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifySwapConsumableSlotCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new SwapConsumableSlotCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    /// <summary>
    /// Reacts only to listener components being added, never to command changes.
    /// </summary>
    public class NotifySwapConsumableSlotCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
        private IGroup<CommandEntity> swapConsumableSlotCommandGroup;

        public NotifySwapConsumableSlotCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            swapConsumableSlotCommandGroup = this.commandContext.GetGroup(CommandMatcher.SwapConsumableSlotCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SwapConsumableSlotCommandGroupEventListener);
        }

        /// <summary>
        /// A listener component that is added and then removed before this system executes is still
        /// collected, so entities that no longer hold one are skipped here.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasSwapConsumableSlotCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach(var listenerEntity in entities) {
                // Read afresh for each listener. With two new listeners and three existing
                // commands, each listener gets three Added calls, six in all.
                var swapConsumableSlotCommands = swapConsumableSlotCommandGroup.GetEntities();
                foreach(var cmd in swapConsumableSlotCommands) {
                    listenerEntity.swapConsumableSlotCommandGroupEventListener.listener.SwapConsumableSlotCommandAdded(cmd.id.value, cmd.swapConsumableSlotCommand);
                }
            }
        }
    }

    public class SwapConsumableSlotCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        private CommandContext commandContext;
        private IGroup<UIEntity> swapConsumableSlotCommandGroupEventListenerGroup;

        public SwapConsumableSlotCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            swapConsumableSlotCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.SwapConsumableSlotCommandGroupEventListener);
        }

        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // If the command component caused the event, the id comes from the entity. If the Id
            // caused it, the command comes from the entity and the id from the argument, since a
            // removed component is no longer on the entity.
            var cmdComponent = (component as SwapConsumableSlotCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.swapConsumableSlotCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in swapConsumableSlotCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.swapConsumableSlotCommandGroupEventListener.listener.SwapConsumableSlotCommandRemoved(idComponent.value, cmdComponent);
            }
        }

        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // Replacing either component on an entity already in the group raises Removed with the
            // old value and then Added with the new one, so listeners see a replacement as an exit
            // followed by an entry.
            var cmdComponent = (component as SwapConsumableSlotCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.swapConsumableSlotCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in swapConsumableSlotCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.swapConsumableSlotCommandGroupEventListener.listener.SwapConsumableSlotCommandAdded(idComponent.value, cmdComponent);
            }
        }

        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SwapConsumableSlotCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SwapConsumableSlotCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;

        }
    }
}
