/*
 * On a RepairVillageCommand, sets the Destroy flag on every entity in the core Ruin group; nothing
 * is removed here. In RepairVillageCommandFeature it runs after building creation from ruins, so
 * that system reads the ruin data before any ruin is flagged.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    // Flag Ruins with Destroy
    public class FlagRuinsWithDestroyOnRepairVillageCommandSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;
        readonly IGroup<CoreEntity> ruinGroup;
        
        public FlagRuinsWithDestroyOnRepairVillageCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            this.coreContext = coreContext;
            this.ruinGroup = this.coreContext.GetGroup(CoreMatcher.Ruin);
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RepairVillageCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.isRepairVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                // The array is a snapshot of the group at this moment, and the flagging repeats
                // for each command in the batch.
                CoreEntity[] ruinEntities = ruinGroup.GetEntities();
                foreach (var ruinEntity in ruinEntities) {
                    ruinEntity.isDestroy = true;
                }
            }
        }
    }
}
