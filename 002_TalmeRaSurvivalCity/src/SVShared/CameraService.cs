/*
 * Converts screen positions to world positions using the camera data held in the core context, and
 * then to game board cell coordinates. Both methods read context singletons, so the Camera
 * component (set by ApplyCameraInfoToCameraComponentSystem) and the GameBoard component must exist
 * when they are called.
 */
using System.Numerics;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class CameraService : ICameraService
    {
        private readonly CoreContext coreContext;
        private readonly IGameBoardTransformService gameBoardTransformService;

        public CameraService(CoreContext coreContext, IGameBoardTransformService gameBoardTransformService)
        {
            this.coreContext = coreContext;
            this.gameBoardTransformService = gameBoardTransformService;
        }

        /// <summary>
        /// Uses the stored transform, the pixel rect size as the viewport size, and the
        /// orthographic size. Values can be a frame old, because the camera component is only
        /// refreshed when that system runs.
        /// </summary>
        public System.Numerics.Vector2 GetWorldPositionForScreenPosition(System.Numerics.Vector2 screenPosition)
        {
            CameraComponent camera = coreContext.camera;
            Vector2 worldPosition = Maths.ScreenToWorldPoint(screenPosition, camera.transform, (Vector2)camera.pixelRect.Size, camera.orthographicSize);
            return worldPosition;
        }

        public System.Numerics.Vector2 GetGameBoardPositionForScreenPosition(System.Numerics.Vector2 screenPosition)
        {
            Vector2 worldPosition = GetWorldPositionForScreenPosition(screenPosition);
            // Calls GetWorldPositionForScreenPosition first, then maps the world point through the
            // board's transform into cell coordinates.
            Vector2 gameBoardPosition = gameBoardTransformService.WorldPosition2DToCellCoordinates(worldPosition, coreContext.gameBoard.transform);
            return gameBoardPosition;
        }
    }
}
