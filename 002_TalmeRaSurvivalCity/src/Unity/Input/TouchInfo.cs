using System.Numerics;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    /// <summary>
    /// One touch as the engine's input reports it in a frame: its finger id, screen position and
    /// state.
    /// </summary>
    public class TouchInfo : ITouchInfo
    {
        public TouchInfo(int touchId, Vector2 screenPosition, TouchState touchState)
        {
            TouchId = touchId;
            ScreenPosition = screenPosition;
            TouchState = touchState;
        }

        public int TouchId { get; private set; }

        public Vector2 ScreenPosition { get; private set; }

        public TouchState TouchState { get; private set; }
    }
}
