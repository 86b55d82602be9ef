/*
 * Removes GameBoardTouchEnd once WorldTouchEnd is removed from the same entity, so the board-space
 * end never outlives its world-space source.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class RemoveGameBoardTouchEndForRemovedWorldTouchEndInputSystem : ReactiveSystem<InputEntity>
	{

		public RemoveGameBoardTouchEndForRemovedWorldTouchEndInputSystem (InputContext inputContext) : base(inputContext)
		{
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.WorldTouchEnd.Removed());
		}

		protected override bool Filter (InputEntity entity)
		{
			// This skips entities that never got a board end, such as ends recorded while no game
			// board existed.
			return entity.hasGameBoardTouchEnd ;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (InputEntity entity in entities)
			{
				entity.RemoveGameBoardTouchEnd();
			}
		}
	}
}
