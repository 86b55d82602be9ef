/*
 * Maps the world position where a touch ended to cell coordinates on the game board. It records
 * that position and the end time as GameBoardTouchEnd on the same input entity. Entities gaining
 * WorldTouchEnd are converted through the board transform, but only while the core context has a
 * game board; otherwise the end is recorded in world space only.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class AddGameBoardTouchEndForWorldTouchEndInputSystem : ReactiveSystem<InputEntity>
	{
		CoreContext context;
		IGameBoardTransformService gameBoardTransformService;


		public AddGameBoardTouchEndForWorldTouchEndInputSystem (InputContext inputContext, CoreContext coreContext, IGameBoardTransformService gameBoardTransformService) : base(inputContext)
		{
			context = coreContext;
			this.gameBoardTransformService = gameBoardTransformService;
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.WorldTouchEnd);
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasWorldTouchEnd && context.hasGameBoard;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (InputEntity entity in entities)
			{
				System.Numerics.Vector2 gameBoardPosition = gameBoardTransformService.WorldPosition2DToCellCoordinates(entity.worldTouchEnd.worldPosition, context.gameBoard.transform);
                    
                    // The world end time is copied unchanged, and only the position is converted.
                    entity.AddGameBoardTouchEnd(gameBoardPosition, entity.worldTouchEnd.time);
                
            }
		}
	}
}
