/*
 * Puts the core context into the defeat state when a defeat response arrives, with the costs of
 * retrying the night attached. The defeat service computes those costs from the current night
 * retry count in the core context and the night restart balance values in the meta context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class TriggerDefeatOnDefeatResponseCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IDefeatService defeatService;

        public TriggerDefeatOnDefeatResponseCommandSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IDefeatService defeatService)
            : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.defeatService = defeatService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.DefeatResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasDefeatResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Read for each response, so the costs reflect the retry count at the moment of
                // handling. Both the retry count and the balance values must already exist in
                // their contexts.
                var nightRetryCount = coreContext.nightRetryCount.value;
                var costs = defeatService.GetNightRetryCosts(nightRetryCount, metaContext.nightRestartBalanceValues.values);
                
                coreContext.SetDefeat(costs);
            }
        }
    }
}
