/*
 * Groups the systems that mirror world-space touch components as game-board components in cell
 * coordinates. Systems in a feature run in the order they are added. The four remove systems
 * therefore drop board components whose world counterparts were removed before the add systems
 * convert new world components. The last system closes open board touches when the game board
 * itself is removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.Input;

namespace TalmeRa.SurvivalCity.Unity.Input
{
public class GameBoardTouchInputFeature : Feature {
	public GameBoardTouchInputFeature (InputContext inputContext, CoreContext coreContext, IGameBoardTransformService gameBoardTransformService)
	{
        Add(new RemoveGameBoardTouchDragForRemovedWorldTouchDragInputSystem(inputContext));
        Add(new RemoveGameBoardTouchEndForRemovedWorldTouchEndInputSystem(inputContext));
        Add(new RemoveGameBoardTouchForRemovedWorldTouchInputSystem(inputContext));
        Add(new RemoveGameBoardTouchStartForRemovedWorldTouchStartInputSystem(inputContext));
        Add(new AddGameBoardTouchDragForWorldTouchDragInputSystem(inputContext, coreContext, gameBoardTransformService));
		Add(new AddGameBoardTouchEndForWorldTouchEndInputSystem(inputContext, coreContext, gameBoardTransformService));
        Add(new AddGameBoardTouchForWorldTouchInputSystem(inputContext, coreContext, gameBoardTransformService));
        Add(new AddGameBoardTouchStartForWorldTouchStartInputSystem(inputContext, coreContext, gameBoardTransformService));
        Add(new AddGameBoardTouchEndOnGameboardRemoveSystem(coreContext, inputContext));
    }
}
}
