/*
 * Keeps UI listeners in step with FinishBuildingRepairCommand entities, passing both the id value
 * and the command component. The reactive system replays an Added call for every existing command
 * entity to each UI entity that has just gained a FinishBuildingRepairCommandGroupEventListener.
 * The second system then reports later additions and removals of entities carrying both Id and
 * FinishBuildingRepairCommand. Its handlers work out which of the two components triggered the
 * event and read the other one from the entity. Initialize and TearDown attach and detach these
 * handlers on the same cached group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyFinishBuildingRepairCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> finishBuildingRepairCommandGroup;

        public NotifyFinishBuildingRepairCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;

            // The group is built once and read on each Execute. It matches on the repair command
            // component alone.
            finishBuildingRepairCommandGroup = this.commandContext.GetGroup(CommandMatcher.FinishBuildingRepairCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // UI entities are collected when the listener component is added to them.
            return context.CreateCollector(UIMatcher.FinishBuildingRepairCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Entities whose listener was removed again before Execute are skipped.
            return entity.hasFinishBuildingRepairCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var uiEntity in entities) {
                var commandEntities = finishBuildingRepairCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities) {
                    // The listener gets the command component itself, not only its id, so it can
                    // read the command's data. Three existing commands give three calls per new
                    // listener.
                    uiEntity.finishBuildingRepairCommandGroupEventListener.listener.FinishBuildingRepairCommandAdded(commandEntity.id.value, commandEntity.finishBuildingRepairCommand);
                }
            }
        }
    }

    public class FinishBuildingRepairCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> finishBuildingRepairCommandGroupEventListenerGroup;

        public FinishBuildingRepairCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            finishBuildingRepairCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.FinishBuildingRepairCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // The event carries whichever of the two matched components caused it. If that
            // component is the repair command, the id is read from the entity. Otherwise the
            // command is read from the entity and the passed component is taken as the id. For
            // example, removing Id from a repair command entity passes that Id here. Its value is
            // then reported with the command component the entity still holds.
            var finishBuildingRepairCommandComponent = component as FinishBuildingRepairCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(finishBuildingRepairCommandComponent == null) {
                finishBuildingRepairCommandComponent = entity.finishBuildingRepairCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            // Each registered listener receives the same id and component pair.
            foreach (var uiEntity in finishBuildingRepairCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.finishBuildingRepairCommandGroupEventListener.listener.FinishBuildingRepairCommandRemoved(idComponent.value, finishBuildingRepairCommandComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // The same branch as the remove handler applies. Adding the repair command to an
            // entity that already has an Id passes the command, so the id comes from entity.id.
            var finishBuildingRepairCommandComponent = component as FinishBuildingRepairCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(finishBuildingRepairCommandComponent == null) {
                finishBuildingRepairCommandComponent = entity.finishBuildingRepairCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var uiEntity in finishBuildingRepairCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.finishBuildingRepairCommandGroupEventListener.listener.FinishBuildingRepairCommandAdded(idComponent.value, finishBuildingRepairCommandComponent);
            }
        }

        /// <summary>
        /// The group matches entities holding both Id and the repair command, so an entity missing
        /// either never reaches the handlers.
        /// </summary>
        public void Initialize() {
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FinishBuildingRepairCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // An equal matcher returns the cached group subscribed in Initialize, so these
            // removals detach the handlers from it.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FinishBuildingRepairCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
