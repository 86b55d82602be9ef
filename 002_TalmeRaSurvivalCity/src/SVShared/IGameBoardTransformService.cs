/*
 * Converts between world space and game-board cell coordinates through a board matrix.
 * CreateGameBoardTransform builds that matrix from a GameBoardConfig, and every other member takes
 * the matrix as an argument.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IGameBoardTransformService
    {
        Vector3 WorldPositionToGameBoardCoordinates(Vector3 worldPosition, Matrix4x4 gameBoardMatrix);
        Vector2 WorldPosition2DToCellCoordinates(Vector2 worldPosition2D, Matrix4x4 gameBoardMatrix);
        Vector2 WorldDirection2DToCellCoordinateDirection(Vector2 worldDirection2D, Matrix4x4 gameBoardMatrix);
        Matrix4x4 CreateGameBoardTransform(GameBoardConfig gameBoardConfig);
        /// <summary>
        /// The height argument supplies the world coordinate that a 2D cell position lacks.
        /// </summary>
        Vector3 CellCoordinatesToWorldPosition(Vector2 gameBoardPosition, float height, Matrix4x4 gameBoardMatrix);
    }
}
