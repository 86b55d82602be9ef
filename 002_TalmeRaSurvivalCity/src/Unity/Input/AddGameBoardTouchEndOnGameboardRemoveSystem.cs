/*
 * Closes every open game-board touch when the GameBoard component is removed from a core entity,
 * so no touch stays without an end once its board is gone.
 */
using Entitas;
using System.Collections.Generic;


namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class AddGameBoardTouchEndOnGameboardRemoveSystem : ReactiveSystem<CoreEntity>
	{
		private readonly InputContext inputContext;

		public AddGameBoardTouchEndOnGameboardRemoveSystem (CoreContext coreContext, InputContext inputContext) : base(coreContext)
		{
			this.inputContext = inputContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.GameBoard.Removed());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// This skips a board that was removed and added again before this system ran, because
			// the touches still have a board in that case.
			return !entity.hasGameBoard;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (CoreEntity coreEntity in entities)
			{
                // Open touches are those with GameBoardTouch but no GameBoardTouchEnd. Their end
                // reuses the last board position and time, since there is no new world end to
                // convert.
                InputEntity[] touches = inputContext.GetEntities(InputMatcher.GameBoardTouch.NoneOf(InputMatcher.GameBoardTouchEnd));

                foreach (InputEntity touch in touches)
                {
                    touch.AddGameBoardTouchEnd(touch.gameBoardTouch.gameboardPosition, touch.gameBoardTouch.time);
                }
            }
		}
	}
}
