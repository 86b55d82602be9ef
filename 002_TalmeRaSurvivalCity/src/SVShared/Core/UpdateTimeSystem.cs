/*
 * While it is day, a date is set and time is not frozen, each Tick batch recomputes game time. The
 * value is the whole number of seconds since the date's start, capped at GameTime.MaxSeconds and
 * stored with the current day. StartEveningSystem reacts to the replacement.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class UpdateTimeSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;
		private IUtcTimeService utcTimeService;
		
		public UpdateTimeSystem(CoreContext coreContext, IUtcTimeService utcTimeService) : base(coreContext)
		{
			context = coreContext;
			this.utcTimeService = utcTimeService;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Tick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return context.isDay && context.hasDate && !context.isFreezeTime;
		}

		protected override void Execute(List<CoreEntity> tickEntities)
		{
			// The cast truncates, so 125.9 elapsed seconds becomes 125.
			int secondsSinceSessionStarted = (int)(utcTimeService.NowInSeconds - context.date.startUtcSeconds); 

			// Holding the value at the maximum lets StartEveningSystem's equality check match on
			// every later tick of the day.
			if (secondsSinceSessionStarted > GameTime.MaxSeconds)
			{
				secondsSinceSessionStarted = GameTime.MaxSeconds;
			}
			
			context.ReplaceGameTime(new GameTime(context.date.day, secondsSinceSessionStarted));
		
			// The dependency is added only once, because Entitas rejects a second add of the same
			// component.
			if (!context.gameTimeEntity.hasDependency)
			{
				context.gameTimeEntity.AddDependency(context.dayEntity.id.value);
			}
		}
	}
}
