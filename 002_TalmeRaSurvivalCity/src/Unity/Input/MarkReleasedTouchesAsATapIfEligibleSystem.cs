/*
 * Turns a released touch into a tap. When TouchEnd is added and the entity is still flagged
 * PossibleTap, it gets the Tap flag. A touch that lost PossibleTap through timeout or movement
 * ends without a tap.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class MarkReleasedTouchesAsATapIfEligibleSystem : ReactiveSystem<InputEntity>
	{
		public MarkReleasedTouchesAsATapIfEligibleSystem (InputContext inputContext) : base(inputContext) {}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.TouchEnd);
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasTouchEnd && entity.isPossibleTap;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach(var entity in entities)
			{
				entity.isTap = true;
			}
		}
	}
}
