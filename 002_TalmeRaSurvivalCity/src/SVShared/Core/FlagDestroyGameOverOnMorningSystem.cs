/*
 * When Morning is added while a game-over entity exists, this system flags that unique entity for
 * destruction. The filter rechecks both flags at execution time, and the single flag is set once
 * per batch.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class FlagDestroyGameOverOnMorningSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;

		public FlagDestroyGameOverOnMorningSystem(CoreContext coreContext) : base(coreContext)
		{
			context = coreContext;
		}
		
		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Morning);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.isMorning && context.isGameOver;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			context.gameOverEntity.isDestroy = true;
		}
	}
}
