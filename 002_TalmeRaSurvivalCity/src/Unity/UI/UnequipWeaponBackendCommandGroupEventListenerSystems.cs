/*
 * Passes UnequipWeaponBackendCommand entities on to UI listeners that hold an
 * UnequipWeaponBackendCommandGroupEventListener. A reactive system replays every current command
 * as Added to each listener whose component has just been added. An initialize system relays later
 * entries into and exits from the group of entities having Id and the command component to all
 * listeners, and detaches in TearDown. The Systems container builds and adds both together, so a
 * listener gets the current commands on registration and then incremental changes.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class UnequipWeaponBackendCommandGroupEventListenerSystems : Systems {
        public UnequipWeaponBackendCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyUnequipWeaponBackendCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new UnequipWeaponBackendCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    /// <summary>
    /// The base class owns the collector from GetTrigger, which gathers UI entities whose listener
    /// component was added since the previous run.
    /// </summary>
    public class NotifyUnequipWeaponBackendCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
        private IGroup<CommandEntity> unequipWeaponBackendCommandGroup;

        public NotifyUnequipWeaponBackendCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            unequipWeaponBackendCommandGroup = this.commandContext.GetGroup(CommandMatcher.UnequipWeaponBackendCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.UnequipWeaponBackendCommandGroupEventListener);
        }

        /// <summary>
        /// Entities that were collected but stripped of the listener component before the run are
        /// dropped here.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasUnequipWeaponBackendCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach(var listenerEntity in entities) {
                // Each new listener is told about every command, with its id value, through Added
                // only. Nothing is reported as removed during a replay.
                var unequipWeaponBackendCommands = unequipWeaponBackendCommandGroup.GetEntities();
                foreach(var cmd in unequipWeaponBackendCommands) {
                    listenerEntity.unequipWeaponBackendCommandGroupEventListener.listener.UnequipWeaponBackendCommandAdded(cmd.id.value, cmd.unequipWeaponBackendCommand);
                }
            }
        }
    }

    public class UnequipWeaponBackendCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        private CommandContext commandContext;
        private IGroup<UIEntity> unequipWeaponBackendCommandGroupEventListenerGroup;

        public UnequipWeaponBackendCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            unequipWeaponBackendCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.UnequipWeaponBackendCommandGroupEventListener);
        }

        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // The passed component shows which of the two matched components changed. It is used
            // for that one because on removal the entity no longer holds it, and the other is read
            // from the entity.
            var cmdComponent = (component as UnequipWeaponBackendCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.unequipWeaponBackendCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in unequipWeaponBackendCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.unequipWeaponBackendCommandGroupEventListener.listener.UnequipWeaponBackendCommandRemoved(idComponent.value, cmdComponent);
            }
        }

        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // If the command on an entity in the group is replaced, Entitas raises Removed with
            // the old command and then Added with the new one, so listeners get both calls in that
            // order.
            var cmdComponent = (component as UnequipWeaponBackendCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.unequipWeaponBackendCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in unequipWeaponBackendCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.unequipWeaponBackendCommandGroupEventListener.listener.UnequipWeaponBackendCommandAdded(idComponent.value, cmdComponent);
            }
        }

        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.UnequipWeaponBackendCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // Reuses the cached group for the same matcher, so these lines undo exactly the
            // subscriptions made in Initialize.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.UnequipWeaponBackendCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;

        }
    }
}
