/*
 * Lowers the unique auto-defend AI tick by one for each batch of Tick changes while auto-defend is
 * active, not once per tick entity. There is no floor, so the value can go negative.
 * RunAutoDefendAIOnAutoDefendAITickSystem reacts to each replacement.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class ReduceAutoDefendAITickSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;

		public ReduceAutoDefendAITickSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Tick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.isAutoDefend && coreContext.hasAutoDefendAITick;
		}

		protected override void Execute(List<CoreEntity> tickEntities)
		{
			coreContext.ReplaceAutoDefendAITick(coreContext.autoDefendAITick.value - 1);
		}
	}
}
