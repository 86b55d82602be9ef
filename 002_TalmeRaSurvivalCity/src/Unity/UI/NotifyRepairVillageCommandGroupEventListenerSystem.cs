/*
 * Replays existing RepairVillageCommand entities to a UI entity once it gains a
 * RepairVillageCommandGroupEventListener. This command carries no payload the listener receives.
 * Each replayed Added call passes only the command entity's id value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{

    public class NotifyRepairVillageCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;
        private IGroup<CommandEntity> repairVillageCommandGroup;


        public NotifyRepairVillageCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.repairVillageCommandGroup = this.commandContext.GetGroup(CommandMatcher.RepairVillageCommand);
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Collects on the listener being added, so the replay is once per attachment.
            return context.CreateCollector(UIMatcher.RepairVillageCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {   
            // Skips entities that lost their listener before Execute.
            return entity.hasRepairVillageCommandGroupEventListener;
        }
        
        protected override void Execute(
            List<UIEntity> entities
        )
        {
            foreach (var entity in entities)
            {
                // Every entity in this group is read for its id value; none means no calls.
                var commandEntities = this.repairVillageCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities)
                {
                    entity.repairVillageCommandGroupEventListener.listener.RepairVillageCommandAdded(
                        commandEntity.id.value);
                }
            }
        }
    }
}
