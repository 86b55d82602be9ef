/*
 * Builds the game board matrix and converts between world space and board cell space. The board
 * matrix is an isometric tilt combined with the configured position, rotation and scale. Position
 * conversions invert that matrix; the 2D variants first overwrite row 2 so world z plays no part.
 * Matrix4x4 is a struct, so these edits change only the method's copy, never the caller's matrix.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class GameBoardTransformService : IGameBoardTransformService
    {
        public GameBoardTransformService()
        {
        }

        public Matrix4x4 CreateGameBoardTransform(GameBoardConfig gameBoardConfig)
        {
            // Pitch is the configured isometric angle in degrees times pi/180. A diagonal board
            // adds a pi/4 (45 degree) roll.
            Matrix4x4 isometricBoardTransform = Matrix4x4.TRS(
                Vector3.Zero,
                Quaternion.CreateFromPitchYawRoll(
                    gameBoardConfig.isometricAngle * 0.017453292f,
                    0,
                    (gameBoardConfig.diagonal) ? 0.7853982f : 0),
                Vector3.One);
            Matrix4x4 gameBoard = Matrix4x4.TRS(gameBoardConfig.position, gameBoardConfig.rotation, gameBoardConfig.scale);
            // The tilt and the placement transform combine into the single matrix stored for the
            // board.
            Matrix4x4 gameBoardTransform = isometricBoardTransform * gameBoard;
            return gameBoardTransform;
        }

        public Vector2 WorldDirection2DToCellCoordinateDirection(Vector2 worldDirection2D, Matrix4x4 gameBoardMatrix)
        {
            // Replacing row 2 with (0,0,1,0) makes the result independent of the matrix's z row
            // before the 2D direction is transformed.
            gameBoardMatrix.SetRow(2, new Vector4(0, 0, 1, 0));
            // Multiplied as a direction on the board matrix itself, not its inverse; the z result
            // is dropped.
            var cellDirection = gameBoardMatrix.MultiplyVector(new Vector3(worldDirection2D, 0f));
            return new Vector2(cellDirection.X, cellDirection.Y);
        }

        public Vector2 WorldPosition2DToCellCoordinates(Vector2 worldPosition2D, Matrix4x4 gameBoardMatrix)
        {
            // Same row-2 override as for directions, so a 2D point maps back onto the flat board.
            gameBoardMatrix.SetRow(2, new Vector4(0, 0, 1, 0));
            // Inverting turns board-to-world into world-to-board; this conversion relies on the
            // matrix being invertible.
            gameBoardMatrix = gameBoardMatrix.Invert();
            var cellCoordinates = gameBoardMatrix.MultiplyPoint3x4(new Vector3(worldPosition2D, 0f));
            return new Vector2(cellCoordinates.X, cellCoordinates.Y);
        }

        public Vector3 WorldPositionToGameBoardCoordinates(Vector3 worldPosition, Matrix4x4 gameBoardMatrix)
        {
            // Full 3D inverse with no row override, so the world height carries into the result's
            // z.
            gameBoardMatrix = gameBoardMatrix.Invert();
            return gameBoardMatrix.MultiplyPoint3x4(worldPosition);
        }

        public Vector3 CellCoordinatesToWorldPosition(Vector2 gameBoardPosition, float height, Matrix4x4 gameBoardMatrix)
        {
            // The height goes in as the z coordinate before mapping cell space to world space.
            return gameBoardMatrix.MultiplyPoint3x4(new Vector3(gameBoardPosition.X, gameBoardPosition.Y, height));
        }
    }
}
