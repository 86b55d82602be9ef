/*
 * Tells UI entities holding a RepairVillageCommandGroupEventListener when a command entity with
 * both Id and RepairVillageCommand enters or leaves that group. Only the id value is forwarded,
 * since the listener methods take nothing else. Initialize subscribes the handlers and TearDown
 * unsubscribes them from the same cached group.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RepairVillageCommandGroupEventListenerSystem : 
        IInitializeSystem,
        ITearDownSystem
    {
        private CommandContext commandContext;
        /// <summary>
        /// Queried on every event, so only listeners present at that moment are called.
        /// </summary>
        private IGroup<UIEntity> repairVillageCommandGroupEventListenerGroup;
    
    
        public RepairVillageCommandGroupEventListenerSystem(
            CommandContext	commandContext,
            UIContext		uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.repairVillageCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RepairVillageCommandGroupEventListener);
        }
        
        /// <summary>
        /// Fires when the entity loses its Id or its RepairVillageCommand; the argument is the
        /// component being removed.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            // If the Id is the component leaving, the passed instance is used. If the
            // RepairVillageCommand is leaving, the cast yields null and the Id is still read from
            // the entity.
            if (idComponent == null) {
                idComponent = entity.id;
            }
            foreach (UIEntity uiEntity in this.repairVillageCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.repairVillageCommandGroupEventListener.listener.RepairVillageCommandRemoved(idComponent.value);
            }
        }
        
        /// <summary>
        /// Both components are present when this fires, so the cast and entity.id give the same Id.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if (idComponent == null) {
                idComponent = entity.id;
            }
            foreach (UIEntity uiEntity in this.repairVillageCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.repairVillageCommandGroupEventListener.listener.RepairVillageCommandAdded(idComponent.value);
            }
        }
        
        public void Initialize() {
            // Cached per matcher in Entitas, so TearDown's lookup yields this group again.
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RepairVillageCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Must mirror Initialize's matcher for the -= calls to hit the subscribed group.
        /// </summary>
        public void TearDown() {
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RepairVillageCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
