/*
 * Sets the RunAutoDefendAI flag when the unique AI tick is replaced with a value of zero or less
 * during auto-defend. Detection and reset react to that flag, and reset then refills the tick.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class RunAutoDefendAIOnAutoDefendAITickSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext coreContext;

		public RunAutoDefendAIOnAutoDefendAITickSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.AutoDefendAITick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.isAutoDefend && entity.autoDefendAITick.value <= 0;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			coreContext.isRunAutoDefendAI = true;
		}
	}
}
