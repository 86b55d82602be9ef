/*
 * Removes GameBoardTouchStart once WorldTouchStart is removed from the same entity, so the
 * board-space start never outlives its world-space source.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class RemoveGameBoardTouchStartForRemovedWorldTouchStartInputSystem : ReactiveSystem<InputEntity>
	{

		public RemoveGameBoardTouchStartForRemovedWorldTouchStartInputSystem (InputContext inputContext) : base(inputContext)
		{
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.WorldTouchStart.Removed());
		}

		protected override bool Filter (InputEntity entity)
		{
			// This skips entities that never got a board start, such as touches begun while no
			// game board existed.
			return entity.hasGameBoardTouchStart ;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (InputEntity entity in entities)
			{
				entity.RemoveGameBoardTouchStart();
			}
		}
	}
}
