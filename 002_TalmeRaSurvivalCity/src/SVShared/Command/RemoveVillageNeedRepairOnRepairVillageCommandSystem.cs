/*
 * Clears NeedRepair on the village when a RepairVillageCommand arrives.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class RemoveVillageNeedRepairOnRepairVillageCommandSystem : ReactiveSystem<CommandEntity> {
        
        readonly CoreContext coreContext;

        public RemoveVillageNeedRepairOnRepairVillageCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            this.coreContext = coreContext;
        }
        
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RepairVillageCommand);
        }
        
        protected override bool Filter(CommandEntity entity) {
            // Passes only if a village exists and still needs repair, so a missing village is
            // never read in Execute.
            return entity.isRepairVillageCommand && coreContext.hasVillage && coreContext.villageEntity.isNeedRepair;
        }

        protected override void Execute(List<CommandEntity> entities) {
            // The flag is cleared once per batch; the command list matters only for the filter.
            coreContext.villageEntity.isNeedRepair = false;
        }
    }
}
