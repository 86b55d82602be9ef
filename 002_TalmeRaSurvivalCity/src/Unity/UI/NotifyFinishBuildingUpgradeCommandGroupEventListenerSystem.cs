/*
 * Keeps UI listeners in step with FinishBuildingUpgradeCommand entities, passing both the id value
 * and the command component. The reactive system replays an Added call for every existing command
 * entity to each UI entity that has just gained a FinishBuildingUpgradeCommandGroupEventListener.
 * The second system reports later additions and removals of entities carrying both Id and
 * FinishBuildingUpgradeCommand. Each handler reads whichever component did not trigger the event
 * from the entity. The handlers are attached in Initialize and detached in TearDown on one cached
 * group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyFinishBuildingUpgradeCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> finishBuildingUpgradeCommandGroup;

        public NotifyFinishBuildingUpgradeCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;

            // The group is built once and read on each Execute. It matches on the upgrade command
            // component alone.
            finishBuildingUpgradeCommandGroup = this.commandContext.GetGroup(CommandMatcher.FinishBuildingUpgradeCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // The collector fires when the listener component is added to a UI entity.
            return context.CreateCollector(UIMatcher.FinishBuildingUpgradeCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Collected entities that no longer hold the listener are left out.
            return entity.hasFinishBuildingUpgradeCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var uiEntity in entities) {
                var commandEntities = finishBuildingUpgradeCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities) {
                    // Each new listener gets the id and the command component for every command
                    // present. Two listeners and two commands make four calls, with no Removed
                    // calls.
                    uiEntity.finishBuildingUpgradeCommandGroupEventListener.listener.FinishBuildingUpgradeCommandAdded(commandEntity.id.value, commandEntity.finishBuildingUpgradeCommand);
                }
            }
        }
    }

    public class FinishBuildingUpgradeCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> finishBuildingUpgradeCommandGroupEventListenerGroup;

        public FinishBuildingUpgradeCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            finishBuildingUpgradeCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.FinishBuildingUpgradeCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // Whichever matched component triggered the event arrives here. If it is the upgrade
            // command, the id comes from the entity. Otherwise the entity supplies the command and
            // the passed component serves as the id. So removing Id from an upgrade command entity
            // reports that removed Id's value with the entity's remaining command.
            var finishBuildingUpgradeCommandComponent = component as FinishBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(finishBuildingUpgradeCommandComponent == null) {
                finishBuildingUpgradeCommandComponent = entity.finishBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            // Every registered listener is given the same id and component pair.
            foreach (var uiEntity in finishBuildingUpgradeCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.finishBuildingUpgradeCommandGroupEventListener.listener.FinishBuildingUpgradeCommandRemoved(idComponent.value, finishBuildingUpgradeCommandComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // Adding the upgrade command to an entity that already has Id passes the command here,
            // so entity.id supplies the id value.
            var finishBuildingUpgradeCommandComponent = component as FinishBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(finishBuildingUpgradeCommandComponent == null) {
                finishBuildingUpgradeCommandComponent = entity.finishBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var uiEntity in finishBuildingUpgradeCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.finishBuildingUpgradeCommandGroupEventListener.listener.FinishBuildingUpgradeCommandAdded(idComponent.value, finishBuildingUpgradeCommandComponent);
            }
        }

        /// <summary>
        /// Only entities holding both Id and the upgrade command enter this group and raise these
        /// events.
        /// </summary>
        public void Initialize() {
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FinishBuildingUpgradeCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // The equal matcher yields the group subscribed earlier, so the handlers are removed
            // from it.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FinishBuildingUpgradeCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
