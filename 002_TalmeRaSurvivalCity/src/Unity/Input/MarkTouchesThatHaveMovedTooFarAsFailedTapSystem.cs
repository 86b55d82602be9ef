/*
 * Drops the tap candidacy of touches that drift too far from where they began. Each update of
 * Touch on a PossibleTap entity compares the squared screen distance from TouchStart with
 * TapMaxPositionToleranceSquared, which avoids a square root. Past that value, only PossibleTap is
 * cleared and no timeout flag is set.
 */
using System.Collections.Generic;
using Entitas;
using System.Numerics;
namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class MarkTouchesThatHaveMovedTooFarAsFailedTapSystem : ReactiveSystem<InputEntity>
	{
		InputContext inputContext;
		public MarkTouchesThatHaveMovedTooFarAsFailedTapSystem (InputContext inputContext) : base(inputContext)
		{
			this.inputContext = inputContext;
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.AllOf(InputMatcher.Touch, InputMatcher.PossibleTap));
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasTouch && entity.hasTouchStart && entity.isPossibleTap;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			var tapSettings = inputContext.tapSettings;
			foreach (var entity in entities)
			{
				// Start (0,0) and current (3,4) give 25. If the squared tolerance is 16 the touch
				// fails; if it is 25 it stays a candidate.
				if(Vector2.DistanceSquared(entity.touchStart.screenPosition, entity.touch.screenPosition) > tapSettings.TapMaxPositionToleranceSquared)
				{
					entity.isPossibleTap = false;
				}
			}
		}
	}
}
