/*
 * Flags the unique Night entity for destruction when a restart response arrives while a Night
 * exists.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class FlagDestroyNightOnRestartNightResponseCommandSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;

        public FlagDestroyNightOnRestartNightResponseCommandSystem(CommandContext commandContext, CoreContext coreContext)
            : base(commandContext) {

            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasRestartNightResponseCommand && coreContext.hasNight;
        }

        protected override void Execute(List<CommandEntity> entities) {
            // Setting the flag is idempotent, so several responses in one batch have the same
            // effect as one. This system is added last in RestartNightResponseFeature, after the
            // systems that require a Night in their filters.
            foreach(var commandEntity in entities) {
                coreContext.nightEntity.isDestroy = true;
            }
        }
    }
}
