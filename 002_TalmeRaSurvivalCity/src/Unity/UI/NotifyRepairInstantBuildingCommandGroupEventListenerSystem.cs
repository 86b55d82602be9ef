/*
 * Brings newly attached RepairInstantBuildingCommandGroupEventListener holders up to date with the
 * RepairInstantBuildingCommand entities that already exist. The reactive base gathers those UI
 * entities. Execute then sends each one an Added call per command entity, with the entity's id
 * value and component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{

    public class NotifyRepairInstantBuildingCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;
        private IGroup<CommandEntity> repairInstantBuildingCommandGroup;


        public NotifyRepairInstantBuildingCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.repairInstantBuildingCommandGroup = this.commandContext.GetGroup(CommandMatcher.RepairInstantBuildingCommand);
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Reacts only to listener attachment, so each new listener gets one replay.
            return context.CreateCollector(UIMatcher.RepairInstantBuildingCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {   
            // Listener may have been removed after collection; such entities are skipped.
            return entity.hasRepairInstantBuildingCommandGroupEventListener;
        }
        
        protected override void Execute(
            List<UIEntity> entities
        )
        {
            foreach (var entity in entities)
            {
                // Reads each command entity's id as well as its command component.
                var commandEntities = this.repairInstantBuildingCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities)
                {
                    entity.repairInstantBuildingCommandGroupEventListener.listener.RepairInstantBuildingCommandAdded(
                        commandEntity.id.value, commandEntity.repairInstantBuildingCommand);
                }
            }
        }
    }
}
