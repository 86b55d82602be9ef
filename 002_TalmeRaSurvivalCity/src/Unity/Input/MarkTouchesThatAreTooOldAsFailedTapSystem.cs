/*
 * Drops the tap candidacy of touches held longer than the configured maximum. Whenever Touch is
 * updated on a PossibleTap entity, the time since TouchStart is compared with tapMaxTime. Past
 * that limit, PossibleTap is cleared and TapTimeout is set.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class MarkTouchesThatAreTooOldAsFailedTapSystem : ReactiveSystem<InputEntity>
	{
		InputContext inputContext;
		public MarkTouchesThatAreTooOldAsFailedTapSystem (InputContext inputContext) : base(inputContext)
		{
			this.inputContext = inputContext;
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.AllOf(InputMatcher.Touch, InputMatcher.PossibleTap));
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasTouch && entity.isPossibleTap && entity.hasTouchStart;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			var tapSettings = inputContext.tapSettings;
			foreach (var entity in entities)
			{
				// The test is strictly greater. With tapMaxTime 0.3 and a start at 1.0, a current
				// time of 1.25 still qualifies, while 1.4 gives 0.4 and fails.
				if(entity.touch.time - entity.touchStart.time > tapSettings.tapMaxTime)
				{
					entity.isPossibleTap = false;
					entity.isTapTimeout = true;
				}
			}
		}
	}
}
