using System.Drawing;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Projection helpers for the orthographic game camera: a screen point (origin at the
    /// bottom-left of the pixel rect) back into world space, the inverse of
    /// EntityServices.GetScreenPositionForWorldPosition.
    /// </summary>
    public static class Maths
    {
        /// <summary>
        /// The orthographic size covers half the view height, so both axes scale by the pixel
        /// height; the camera-space point is taken into the world by the camera transform and
        /// its X and Y are returned. Example: width 800, height 600, size 5, screen (400, 300)
        /// gives the camera position.
        /// </summary>
        public static Vector2 ScreenToWorldPoint(Vector2 screenPosition, Matrix4x4 cameraTransform, Vector2 pixelSize, float orthographicSize)
        {
            var cameraX = (2f * screenPosition.X - pixelSize.X) * orthographicSize / pixelSize.Y;
            var cameraY = (2f * screenPosition.Y - pixelSize.Y) * orthographicSize / pixelSize.Y;
            var worldPoint = cameraTransform.MultiplyPoint3x4(new Vector3(cameraX, cameraY, 0f));
            return new Vector2(worldPoint.X, worldPoint.Y);
        }

        public static Vector2 ScreenToWorldPoint(Vector2 screenPosition, Matrix4x4 cameraTransform, SizeF pixelSize, float orthographicSize)
        {
            return ScreenToWorldPoint(screenPosition, cameraTransform, new Vector2(pixelSize.Width, pixelSize.Height), orthographicSize);
        }
    }
}
