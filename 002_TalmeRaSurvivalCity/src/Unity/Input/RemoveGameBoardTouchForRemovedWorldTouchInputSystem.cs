/*
 * Removes GameBoardTouch once WorldTouch is removed from the same entity, so the board-space touch
 * never outlives its world-space source.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class RemoveGameBoardTouchForRemovedWorldTouchInputSystem : ReactiveSystem<InputEntity>
	{

		public RemoveGameBoardTouchForRemovedWorldTouchInputSystem (InputContext inputContext) : base(inputContext)
		{
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.WorldTouch.Removed());
		}

		protected override bool Filter (InputEntity entity)
		{
			// This skips entities that never got a board touch, such as touches made while no game
			// board existed.
			return entity.hasGameBoardTouch ;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (InputEntity entity in entities)
			{
				entity.RemoveGameBoardTouch();
			}
		}
	}
}
