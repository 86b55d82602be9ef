/*
 * Registers the initialize system that puts the game board matrix and its size on the core
 * context.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class GameBoardFeature : Feature
    {
        public GameBoardFeature(CoreContext coreContext, GameBoardConfig gameBoardConfig, IGameBoardTransformService gameBoardTransformService)
        {
            Add(new CreateGameBoardInitializeSystem(coreContext, gameBoardConfig, gameBoardTransformService));    
        }    
    }
}
