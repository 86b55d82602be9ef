// Stand-in for the engine's immediate-mode debug GUI (UnityEngine GUI, GUILayout, GUILayoutOption,
// Event, EventType): draws nothing, no button is ever pressed and text fields keep their text.
namespace UnityEngine
{
    /// <summary>The look of a GUI control, named by a string.</summary>
    public sealed class GUIStyle
    {
        public static implicit operator GUIStyle(string styleName)
        {
            return new GUIStyle();
        }
    }

    /// <summary>A layout option of a GUILayout control.</summary>
    public sealed class GUILayoutOption
    {
    }

    /// <summary>The kind of a GUI event.</summary>
    public enum EventType
    {
        KeyDown = 4,
        KeyUp = 5,
        Layout = 8
    }

    /// <summary>The GUI event being handled; here always a layout pass.</summary>
    public sealed class Event
    {
        public static Event current { get; } = new Event();

        public EventType type { get { return EventType.Layout; } }
        public KeyCode keyCode { get { return KeyCode.None; } }
    }

    /// <summary>Drawing of debug GUI controls at fixed places.</summary>
    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static Color color { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; }

        public static bool Button(Rect position, string text) { return false; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
        public static void SetNextControlName(string name) { }
        public static void FocusControl(string name) { }
    }

    /// <summary>Drawing of debug GUI controls in automatic layout.</summary>
    public static class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return text; }
        public static void Space(float pixels) { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
    }
}
