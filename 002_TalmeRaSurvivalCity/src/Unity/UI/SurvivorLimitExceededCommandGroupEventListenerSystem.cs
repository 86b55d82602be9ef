/*
 * Relays command entities carrying both an Id and a SurvivorLimitExceededCommand component to
 * every UI entity that holds a SurvivorLimitExceededCommandGroupEventListener. Initialize
 * subscribes two handlers to the command group's entry and exit events, and TearDown detaches
 * them. Each handler works out the id value and the command component, then calls the listener's
 * Added or Removed method. Only changes after Initialize are reported, so a listener registered
 * later hears nothing about commands already in the group.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorLimitExceededCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        private CommandContext commandContext;
        private IGroup<UIEntity> survivorLimitExceededCommandGroupEventListenerGroup;

        public SurvivorLimitExceededCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            survivorLimitExceededCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.SurvivorLimitExceededCommandGroupEventListener);
        }

        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // The component argument is whichever matched component caused the event, and on
            // removal the entity no longer holds it. That one is therefore taken from the argument
            // and the other from the entity. For example, replacing the Id from 5 to 6 gives a
            // Removed call with 5, then an Added call with 6.
            var cmdComponent = (component as SurvivorLimitExceededCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.survivorLimitExceededCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in survivorLimitExceededCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.survivorLimitExceededCommandGroupEventListener.listener.SurvivorLimitExceededCommandRemoved(idComponent.value, cmdComponent);
            }
        }

        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var cmdComponent = (component as SurvivorLimitExceededCommandComponent);
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (cmdComponent == null) {
                cmdComponent = entity.survivorLimitExceededCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            }
            else {
                idComponent = entity.id;
            }
            foreach (var listenerEntity in survivorLimitExceededCommandGroupEventListenerGroup.GetEntities()) {
                listenerEntity.survivorLimitExceededCommandGroupEventListener.listener.SurvivorLimitExceededCommandAdded(idComponent.value, cmdComponent);
            }
        }

        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SurvivorLimitExceededCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // An equal matcher returns the context's cached group, so this detaches from the same
            // group Initialize subscribed to.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SurvivorLimitExceededCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
