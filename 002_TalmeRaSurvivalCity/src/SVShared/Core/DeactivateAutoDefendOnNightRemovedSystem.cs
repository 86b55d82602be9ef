/*
 * When the Night component is removed while auto-defend is on, this system switches auto-defend
 * off and removes the AI tick counter. Every tick-driven defend system filters on the auto-defend
 * flag, so they all stop. Execute acts once per batch, however many entities triggered it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class DeactivateAutoDefendOnNightRemovedSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;

		public DeactivateAutoDefendOnNightRemovedSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Night.Removed());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.isAutoDefend;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			coreContext.isAutoDefend = false;
			coreContext.RemoveAutoDefendAITick();
		}
	}
}
