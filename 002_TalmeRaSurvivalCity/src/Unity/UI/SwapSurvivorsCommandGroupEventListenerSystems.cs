/*
 * Makes sure each UI entity with a SwapSurvivorsCommandGroupEventListener learns of every command
 * entity holding a SwapSurvivorsCommand. The reactive system catches up a newly added listener by
 * reporting all current commands as added. The initialize system hooks the group of entities
 * having both Id and the command component and forwards each later entry or exit to all listeners
 * until TearDown. The Systems container constructs and adds both, so registering it alone brings
 * both parts into play.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SwapSurvivorsCommandGroupEventListenerSystems : Systems {
        public SwapSurvivorsCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifySwapSurvivorsCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new SwapSurvivorsCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
    public class NotifySwapSurvivorsCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
        /// <summary>
        /// Matches on the command component alone and is used only for the catch-up replay.
        /// </summary>
        private IGroup<CommandEntity> swapSurvivorsCommandGroup;

        public NotifySwapSurvivorsCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            swapSurvivorsCommandGroup = this.commandContext.GetGroup(CommandMatcher.SwapSurvivorsCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SwapSurvivorsCommandGroupEventListener);
        }

        /// <summary>
        /// Guards against a listener component that was removed again between being collected and
        /// this run.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasSwapSurvivorsCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach(var listenerEntity in entities) {
                // Every listener collected for the same run receives the full set of current
                // commands. For example, one command and three listeners give three Added calls.
                var swapSurvivorsCommands = swapSurvivorsCommandGroup.GetEntities();
                foreach(var cmd in swapSurvivorsCommands) {
                    listenerEntity.swapSurvivorsCommandGroupEventListener.listener.SwapSurvivorsCommandAdded(cmd.id.value, cmd.swapSurvivorsCommand);
                }
            }
        }
    }

    public class SwapSurvivorsCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        private CommandContext commandContext;
        /// <summary>
        /// Queried at event time, so a listener added after Initialize still receives later events
        /// from the handlers below.
        /// </summary>
        private IGroup<UIEntity> swapSurvivorsCommandGroupEventListenerGroup;

        public SwapSurvivorsCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            swapSurvivorsCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.SwapSurvivorsCommandGroupEventListener);
        }

        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // Works out both values for the call. The argument supplies whichever of command or Id
            // triggered the event, since on removal that component has already left the entity,
            // and the entity supplies the other.
            var cmdComponent = (component as SwapSurvivorsCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.swapSurvivorsCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in swapSurvivorsCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.swapSurvivorsCommandGroupEventListener.listener.SwapSurvivorsCommandRemoved(idComponent.value, cmdComponent);
            }
        }

        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var cmdComponent = (component as SwapSurvivorsCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.swapSurvivorsCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in swapSurvivorsCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.swapSurvivorsCommandGroupEventListener.listener.SwapSurvivorsCommandAdded(idComponent.value, cmdComponent);
            }
        }

        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SwapSurvivorsCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // Uses the context's cached group for this matcher, the same instance Initialize
            // subscribed to, so the handlers are truly detached.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SwapSurvivorsCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;

        }
    }
}
