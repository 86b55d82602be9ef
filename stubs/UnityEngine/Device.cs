// Stand-in for the engine's device input and screen (UnityEngine Input, Touch, TouchPhase, KeyCode,
// Screen, SystemInfo): no device here, so no key, button or touch is ever down and the device has no
// identifier.
namespace UnityEngine
{
    /// <summary>The phase of a finger on the screen.</summary>
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    /// <summary>A finger on the screen.</summary>
    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>Keys and mouse buttons.</summary>
    public enum KeyCode
    {
        None = 0,
        Return = 13,
        Q = 113,
        UpArrow = 273,
        Mouse0 = 323
    }

    /// <summary>Keyboard, mouse and touch input: nothing is pressed here.</summary>
    public static class Input
    {
        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static Touch[] touches { get { return new Touch[0]; } }
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { throw new System.ArgumentOutOfRangeException(nameof(index)); }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
        public static float GetAxis(string axisName) { return 0f; }
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
    }

    /// <summary>The screen, of a fixed size here.</summary>
    public static class Screen
    {
        public static int width { get { return 1920; } }
        public static int height { get { return 1080; } }
    }

    /// <summary>The device's details: this stand-in has none.</summary>
    public static class SystemInfo
    {
        /// <summary>The engine's answer on a platform without an identifier.</summary>
        public static string deviceUniqueIdentifier { get { return "n/a"; } }
    }
}
