/*
 * Forwards add and remove events of the command group with both Id and RemoveSurvivorCommand to
 * each UI entity that has a RemoveSurvivorCommandGroupEventListener. The handlers are subscribed
 * in Initialize and unsubscribed in TearDown. Each one pairs an id value with the command
 * component and hands both to every listener's Added or Removed method.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RemoveSurvivorCommandGroupEventListenerSystem : 
        IInitializeSystem,
        ITearDownSystem
    {
        private CommandContext commandContext;
        /// <summary>
        /// Read on every event rather than cached as a list, so listener changes take effect
        /// immediately.
        /// </summary>
        private IGroup<UIEntity> removeSurvivorCommandGroupEventListenerGroup;
    
    
        public RemoveSurvivorCommandGroupEventListenerSystem(
            CommandContext	commandContext,
            UIContext		uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.removeSurvivorCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RemoveSurvivorCommandGroupEventListener);
        }
        
        /// <summary>
        /// Called when the entity drops either matcher component; the argument is the component
        /// leaving.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            RemoveSurvivorCommandComponent removeSurvivorCommandComponent = component as RemoveSurvivorCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // If the cast fails, the Id is leaving, so the passed Id is used and the command is
            // read from the entity. Otherwise the passed command is paired with the entity's Id.
            if (removeSurvivorCommandComponent == null) {
                removeSurvivorCommandComponent = entity.removeSurvivorCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            // Each listener gets the same pair; an empty listener group means no calls.
            foreach (UIEntity uiEntity in this.removeSurvivorCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.removeSurvivorCommandGroupEventListener.listener.RemoveSurvivorCommandRemoved(idComponent.value, removeSurvivorCommandComponent);
            }
        }
        
        /// <summary>
        /// Runs once an entity holds both components, so entity and argument give the same values
        /// here.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            RemoveSurvivorCommandComponent removeSurvivorCommandComponent = component as RemoveSurvivorCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removeSurvivorCommandComponent == null) {
                removeSurvivorCommandComponent = entity.removeSurvivorCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            foreach (UIEntity uiEntity in this.removeSurvivorCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.removeSurvivorCommandGroupEventListener.listener.RemoveSurvivorCommandAdded(idComponent.value, removeSurvivorCommandComponent);
            }
        }
        
        public void Initialize() {
            // Group lookups are cached per matcher, so TearDown detaches from this same instance.
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RemoveSurvivorCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RemoveSurvivorCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
