/*
 * Keeps a game-board view of each live touch. When WorldTouch is added to an input entity, its
 * world position is converted to cell coordinates through the board transform. The result is
 * stored as GameBoardTouch with the same finger id and time. Nothing is written while the core
 * context lacks a game board.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class AddGameBoardTouchForWorldTouchInputSystem : ReactiveSystem<InputEntity>
	{
		CoreContext context;
		IGameBoardTransformService gameBoardTransformService;


		public AddGameBoardTouchForWorldTouchInputSystem (InputContext inputContext, CoreContext coreContext, IGameBoardTransformService gameBoardTransformService) : base(inputContext)
		{
			context = coreContext;
			this.gameBoardTransformService = gameBoardTransformService;
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.WorldTouch);
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasWorldTouch && context.hasGameBoard;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (InputEntity entity in entities)
			{
				System.Numerics.Vector2 gameBoardPosition = gameBoardTransformService.WorldPosition2DToCellCoordinates(entity.worldTouch.worldPosition, context.gameBoard.transform);
                    
                    // The position and time stored here are read back by
                    // AddGameBoardTouchEndOnGameboardRemoveSystem if the board is removed while
                    // the touch is still open.
                    entity.AddGameBoardTouch(entity.worldTouch.fingerId, gameBoardPosition, entity.worldTouch.time);
                
            }
		}
	}
}
