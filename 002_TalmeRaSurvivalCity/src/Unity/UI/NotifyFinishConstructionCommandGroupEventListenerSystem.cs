/*
 * Keeps UI listeners in step with FinishConstructionCommand entities, passing both the id value
 * and the command component. The reactive system replays an Added call for each existing command
 * entity to every UI entity that has just gained a FinishConstructionCommandGroupEventListener.
 * The second system reports later additions and removals of entities holding both Id and
 * FinishConstructionCommand. Its handlers take the triggering component and fetch the other one
 * from the entity. Initialize subscribes and TearDown unsubscribes on the same cached group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyFinishConstructionCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> finishConstructionCommandGroup;

        public NotifyFinishConstructionCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;

            // The group is built once and read during each Execute. It matches on the construction
            // command component alone.
            finishConstructionCommandGroup = this.commandContext.GetGroup(CommandMatcher.FinishConstructionCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // UI entities are collected when they receive the listener component.
            return context.CreateCollector(UIMatcher.FinishConstructionCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Entities that lost the listener before Execute are filtered out.
            return entity.hasFinishConstructionCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var uiEntity in entities) {
                var commandEntities = finishConstructionCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities) {
                    // Replays the id and command component for each existing command. Three
                    // commands and one new listener make three Added calls.
                    uiEntity.finishConstructionCommandGroupEventListener.listener.FinishConstructionCommandAdded(commandEntity.id.value, commandEntity.finishConstructionCommand);
                }
            }
        }
    }

    public class FinishConstructionCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> finishConstructionCommandGroupEventListenerGroup;

        public FinishConstructionCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            finishConstructionCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.FinishConstructionCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // The event passes the matched component that changed. If it is the construction
            // command, the id is read from the entity. Otherwise the entity provides the command
            // and the passed component is used as the id. For example, removing Id from a
            // construction command entity reports that Id's value with the command the entity
            // still has.
            var finishConstructionCommandComponent = component as FinishConstructionCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(finishConstructionCommandComponent == null) {
                finishConstructionCommandComponent = entity.finishConstructionCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            // All registered listeners receive the same id and component pair.
            foreach (var uiEntity in finishConstructionCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.finishConstructionCommandGroupEventListener.listener.FinishConstructionCommandRemoved(idComponent.value, finishConstructionCommandComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // When the construction command is added to an entity that already has Id, the command
            // is passed in and the id comes from entity.id.
            var finishConstructionCommandComponent = component as FinishConstructionCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(finishConstructionCommandComponent == null) {
                finishConstructionCommandComponent = entity.finishConstructionCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var uiEntity in finishConstructionCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.finishConstructionCommandGroupEventListener.listener.FinishConstructionCommandAdded(idComponent.value, finishConstructionCommandComponent);
            }
        }

        /// <summary>
        /// The group holds only entities with both Id and the construction command, so membership
        /// changes of that pair drive these handlers.
        /// </summary>
        public void Initialize() {
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FinishConstructionCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // The same matcher returns the cached group subscribed in Initialize, so the handlers
            // are detached from it here.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FinishConstructionCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
