/*
 * Increments the core night retry counter by one for each RestartNightResponseCommand, without
 * checking Night or Defeat.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ReplaceNightRetryCountOnRestartNightResponseCommandSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;

        public ReplaceNightRetryCountOnRestartNightResponseCommandSystem(CommandContext commandContext, CoreContext coreContext)
            : base(commandContext) {

            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasRestartNightResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {
                // Reads the unique NightRetryCount, which must already exist. For example, a value
                // of 2 becomes 3, and two responses in one batch raise it to 4, because each
                // response reads the value the previous one wrote.
                int retryCount = coreContext.nightRetryCount.value + 1;

                // Replace Night Retry Count
                coreContext.ReplaceNightRetryCount(retryCount);
            }
        }
    }
}
