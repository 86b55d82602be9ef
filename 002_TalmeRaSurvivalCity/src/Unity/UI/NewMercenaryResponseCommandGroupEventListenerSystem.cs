/*
 * Forwards membership changes of the command-context group of entities that hold both an Id and a
 * NewMercenaryResponseCommand to every UI entity carrying a
 * NewMercenaryResponseCommandGroupEventListener. Initialize hooks the two handlers onto that group
 * and TearDown unhooks them. Each handler works out the id value and the command component, then
 * calls Added or Removed on each registered listener in turn. A listener that registers after a
 * command already exists is told only of later changes.
 */
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NewMercenaryResponseCommandGroupEventListenerSystem : 
        IInitializeSystem,
        ITearDownSystem
    {
        /// <summary>
        /// Kept so Initialize and TearDown can both look up the command group.
        /// </summary>
        private CommandContext commandContext;
        /// <summary>
        /// Live group of UI listeners, read on each event, so listeners attached or detached later
        /// are picked up on the next change.
        /// </summary>
        private IGroup<UIEntity> newMercenaryResponseCommandGroupEventListenerGroup;
    
    
        public NewMercenaryResponseCommandGroupEventListenerSystem(
            CommandContext	commandContext,
            UIContext		uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.newMercenaryResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.NewMercenaryResponseCommandGroupEventListener);
        }
        
        /// <summary>
        /// Runs when a command entity leaves the group by losing either its Id or its command
        /// component; the component argument is the one being removed.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent newMercenaryResponseCommandComponent = component as TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // The triggering component comes from the argument and the other one comes from the
            // entity. The code expects the argument to be one of the two matcher components.
            if (newMercenaryResponseCommandComponent == null) {
                newMercenaryResponseCommandComponent = entity.newMercenaryResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            // With no listener entities nothing happens; every listener receives the same id value
            // and component instance.
            foreach (UIEntity uiEntity in this.newMercenaryResponseCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.newMercenaryResponseCommandGroupEventListener.listener.NewMercenaryResponseCommandRemoved(idComponent.value, newMercenaryResponseCommandComponent);
            }
        }
        
        /// <summary>
        /// Same resolution as the removal handler, run when an entity gains the second of its two
        /// components, so both are present and either branch yields the same pair.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent newMercenaryResponseCommandComponent = component as TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (newMercenaryResponseCommandComponent == null) {
                newMercenaryResponseCommandComponent = entity.newMercenaryResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            foreach (UIEntity uiEntity in this.newMercenaryResponseCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.newMercenaryResponseCommandGroupEventListener.listener.NewMercenaryResponseCommandAdded(idComponent.value, newMercenaryResponseCommandComponent);
            }
        }
        
        public void Initialize() {
            // Entitas caches one group per matcher, so TearDown gets this same instance back,
            // which lets its -= calls detach these handlers.
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.NewMercenaryResponseCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Pairs with Initialize; it must use the identical matcher, or it would unhook from a
        /// different group.
        /// </summary>
        public void TearDown() {
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.NewMercenaryResponseCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
