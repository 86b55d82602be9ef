/*
 * Removes GameBoardTouchDrag once WorldTouchDrag is removed from the same entity, so the
 * board-space drag never outlives its world-space source.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class RemoveGameBoardTouchDragForRemovedWorldTouchDragInputSystem : ReactiveSystem<InputEntity>
	{

		public RemoveGameBoardTouchDragForRemovedWorldTouchDragInputSystem (InputContext inputContext) : base(inputContext)
		{
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.WorldTouchDrag.Removed());
		}

		protected override bool Filter (InputEntity entity)
		{
			// This skips entities that never got a board drag, such as drags made while no game
			// board existed.
			return entity.hasGameBoardTouchDrag;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (InputEntity entity in entities)
			{
				entity.RemoveGameBoardTouchDrag();
			}
		}
	}
}
