/*
 * Ends one auto-defend AI pass. When RunAutoDefendAI is set, this system clears the flag and
 * refills the AI tick from the meta context's balance values. Clearing the flag matters because
 * setting an Entitas flag that is already true adds nothing, so without the clear the next pass
 * would never trigger.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class ResetAutoDefendAISystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;

		public ResetAutoDefendAISystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.RunAutoDefendAI);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.isAutoDefend && entity.isRunAutoDefendAI;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			var autoDefendAIBalanceValues = metaContext.autoDefendAIBalanceValues.values;
			coreContext.isRunAutoDefendAI = false;
			// Replacing the tick also triggers RunAutoDefendAIOnAutoDefendAITickSystem. If the
			// balance tick is zero or below, that system re-raises the run flag right away.
			coreContext.ReplaceAutoDefendAITick(autoDefendAIBalanceValues.defendAITick);
		}
	}
}
