/*
 * Starts each new touch as a tap candidate by setting PossibleTap as soon as TouchStart is added.
 * The timeout and movement systems may clear the flag later, and
 * MarkReleasedTouchesAsATapIfEligibleSystem reads it on release.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class MakeNewTouchesEligibleToBeATapSystem : ReactiveSystem<InputEntity>
	{
		public MakeNewTouchesEligibleToBeATapSystem (InputContext inputContext) : base(inputContext) { }

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.TouchStart);
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasTouchStart;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach(InputEntity entity in entities)
			{
				entity.isPossibleTap = true;
			}
		}
	}
}
