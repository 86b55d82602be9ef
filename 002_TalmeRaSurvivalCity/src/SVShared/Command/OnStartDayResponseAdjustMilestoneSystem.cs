/*
 * Syncs the loaded player's milestone with the milestone carried by a StartDayResponseCommand.
 */
using System.Collections.Generic;
using Entitas;
using static Entitas.CollectorContextExtension;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class OnStartDayResponseAdjustMilestoneSystem : ReactiveSystem<CommandEntity> {
        readonly MetaContext metaContext;

        public OnStartDayResponseAdjustMilestoneSystem(CommandContext commandContext, MetaContext metaContext) : base(commandContext) {
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.StartDayResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            // Passes only when a player is loaded and the milestones differ, e.g. a player at
            // milestone A and a response at B. An equal milestone or no loaded player skips the
            // command.
            return entity.hasStartDayResponseCommand && 
                   metaContext.isLoadedPlayer &&
                   metaContext.loadedPlayerEntity.playerConfig.value.milestoneId != entity.startDayResponseCommand.value.milestoneId;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                // The id is assigned inside the existing PlayerConfig value, not through
                // ReplacePlayerConfig, so no component-replaced event is raised for this change.
                metaContext.loadedPlayerEntity.playerConfig.value.milestoneId = entity.startDayResponseCommand.value.milestoneId;
            }
        }
    }
}
