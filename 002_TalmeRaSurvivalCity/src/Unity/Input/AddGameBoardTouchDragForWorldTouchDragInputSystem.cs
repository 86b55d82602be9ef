/*
 * Converts each world-space drag delta on an input entity into a direction in game-board cell
 * coordinates. The result is stored as GameBoardTouchDrag on the same entity, together with the
 * unchanged delta time. Only entities that gained WorldTouchDrag are handled, and only while the
 * core context holds a game board, whose transform drives the conversion.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using System.Numerics;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class AddGameBoardTouchDragForWorldTouchDragInputSystem : ReactiveSystem<InputEntity>
	{
		CoreContext context;
		IGameBoardTransformService gameBoardTransformHelper;

		public AddGameBoardTouchDragForWorldTouchDragInputSystem (InputContext inputContext, CoreContext coreContext, IGameBoardTransformService gameBoardTransformHelper) : base(inputContext)
		{
			context = coreContext;
			this.gameBoardTransformHelper = gameBoardTransformHelper;
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.WorldTouchDrag);
		}

		protected override bool Filter (InputEntity entity)
		{
			// The board check runs again at execution time, so a board removed after the drag was
			// collected skips the conversion instead of reading a missing component.
			return entity.hasWorldTouchDrag && context.hasGameBoard;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (InputEntity entity in entities)
			{
                Vector2 directionAfterDrag = gameBoardTransformHelper.WorldDirection2DToCellCoordinateDirection(entity.worldTouchDrag.deltaWorldPosition, context.gameBoard.transform);

                entity.AddGameBoardTouchDrag(directionAfterDrag, entity.worldTouchDrag.deltaTime);
			}
		}
	}
}
