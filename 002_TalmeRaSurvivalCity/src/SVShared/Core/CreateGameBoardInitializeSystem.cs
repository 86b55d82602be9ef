/*
 * Once at start-up, builds the game board matrix from the config through the transform service. It
 * stores that matrix with the configured board size on the core context.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateGameBoardInitializeSystem : IInitializeSystem
    {
        CoreContext context;
        GameBoardConfig gameBoardConfig;
        IGameBoardTransformService gameBoardTransformHelper;
        
        public CreateGameBoardInitializeSystem(CoreContext coreContext, GameBoardConfig gameBoardConfig, IGameBoardTransformService gameBoardTransformHelper)
        {
            this.context = coreContext;
            this.gameBoardConfig = gameBoardConfig;
            this.gameBoardTransformHelper = gameBoardTransformHelper;
        }

        public void Initialize()
        {
            // The service combines the config's isometric tilt, position, rotation and scale into
            // one matrix.
            Matrix4x4 gameBoardTransform = gameBoardTransformHelper.CreateGameBoardTransform(gameBoardConfig);
            // SetGameBoard puts the board on the context itself, so other systems read it from
            // there rather than from this system.
            context.SetGameBoard(gameBoardTransform, gameBoardConfig.size);
        } 
    }
}
