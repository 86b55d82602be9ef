/*
 * Records where a touch began on the game board. Each input entity that gains WorldTouchStart gets
 * GameBoardTouchStart, holding the start point in cell coordinates and the start time. The
 * conversion uses the current board transform and is skipped when the core context has no game
 * board. A skipped touch is then never seen by TryToAssignNewTouchEventToCoreEntitySystem, which
 * reacts to GameBoardTouchStart.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class AddGameBoardTouchStartForWorldTouchStartInputSystem : ReactiveSystem<InputEntity>
	{
		CoreContext context;
		IGameBoardTransformService gameBoardTransformService;


		public AddGameBoardTouchStartForWorldTouchStartInputSystem (InputContext inputContext, CoreContext coreContext, IGameBoardTransformService gameBoardTransformService) : base(inputContext)
		{
			context = coreContext;
			this.gameBoardTransformService = gameBoardTransformService;
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.WorldTouchStart);
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasWorldTouchStart && context.hasGameBoard;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (InputEntity entity in entities)
			{
				System.Numerics.Vector2 gameBoardPosition = gameBoardTransformService.WorldPosition2DToCellCoordinates(entity.worldTouchStart.worldPosition, context.gameBoard.transform);
                    
                    entity.AddGameBoardTouchStart(gameBoardPosition, entity.worldTouchStart.time);
                
            }
		}
	}
}
