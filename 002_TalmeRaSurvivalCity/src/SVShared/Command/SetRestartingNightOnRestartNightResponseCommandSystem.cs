/*
 * Sets the unique RestartingNight flag in CoreContext whenever a RestartNightResponseCommand
 * arrives, regardless of Night or Defeat state.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class SetRestartingNightOnRestartNightResponseCommandSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;

        public SetRestartingNightOnRestartNightResponseCommandSystem(CommandContext commandContext, CoreContext coreContext)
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
                // Setting the flag is idempotent, so several responses in one batch leave the same
                // state as one. This is the first system added in RestartNightResponseFeature.
                coreContext.isRestartingNight = true;
            }
        }
    }
}
