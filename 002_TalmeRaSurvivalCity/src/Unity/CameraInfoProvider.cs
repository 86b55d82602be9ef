/*
 * Gives the simulation the main camera's pose, its screen rectangle and its orthographic size, all
 * read live from the engine on each access.
 */
using System.Drawing;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Hands the scene's main camera to the simulation: its placement, the screen it draws to and
    /// its orthographic size.
    /// </summary>
    public class CameraInfoProvider : ICameraInfoProvider
    {
        public System.Numerics.Matrix4x4 CameraTransform
        {
            get
            {
                var transform = UnityEngine.Camera.main.transform;
                var position = transform.position;
                var rotation = transform.rotation;
                // System.Numerics treats vectors as rows, so rotation times translation first
                // rotates a point and then moves it; the camera's local origin maps to its world
                // position.
                return System.Numerics.Matrix4x4.CreateFromQuaternion(new System.Numerics.Quaternion(rotation.x, rotation.y, rotation.z, rotation.w))
                    * System.Numerics.Matrix4x4.CreateTranslation(position.x, position.y, position.z);
            }
        }

        public RectangleF PixelRect
        {
            // Covers the whole screen from the origin, so a 1920 by 1080 screen gives (0, 0, 1920,
            // 1080).
            get { return new RectangleF(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height); }
        }

        public float OrthographicSize
        {
            get { return UnityEngine.Camera.main.orthographicSize; }
        }

        /// <summary>
        /// The other members read Camera.main and need a main camera to exist; this reports whether
        /// there is one.
        /// </summary>
        public bool CameraExists
        {
            get { return UnityEngine.Camera.main != null; }
        }
    }
}
