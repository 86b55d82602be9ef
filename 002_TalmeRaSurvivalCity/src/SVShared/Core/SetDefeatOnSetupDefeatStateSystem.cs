/*
 * Turns a pending defeat setup into an actual defeat. When the SetupDefeatState component is added
 * or replaced, the defeat service prices the night retry count it holds against the night restart
 * balance values in the meta context. The resulting costs are stored as the context's Defeat
 * component, which RemoveSetupDefeatStateOnDefeatSystem then reacts to by clearing the setup
 * state.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetDefeatOnSetupDefeatStateSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IDefeatService defeatService;

        public SetDefeatOnSetupDefeatStateSystem(CoreContext coreContext, MetaContext metaContext, IDefeatService defeatService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.defeatService = defeatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SetupDefeatState);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSetupDefeatState;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                var nightRetryCount = entity.setupDefeatState.nightRetryCount;
                // The retry count comes from the triggering entity. The balance values are read
                // from the meta context on every run, so changes to them affect the next defeat.
                var nightRetryCosts = defeatService.GetNightRetryCosts(nightRetryCount, metaContext.nightRestartBalanceValues.values);
                coreContext.SetDefeat(nightRetryCosts);
            }
        }
    }
}
