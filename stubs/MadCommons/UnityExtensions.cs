// Stand-in for the MadCommons plugin's engine extensions (GetOrCreateComponent): written from the
// game's callers, which reach it through the engine's namespace.
namespace UnityEngine
{
    /// <summary>Extensions of GameObjects and components.</summary>
    public static class MadCommonsUnityExtensions
    {
        /// <summary>The object's component of type T, added if it has none.</summary>
        public static T GetOrCreateComponent<T>(this GameObject gameObject) where T : Component
        {
            var component = gameObject.GetComponent<T>();
            return component != null ? component : gameObject.AddComponent<T>();
        }

        /// <summary>The component of type T on the component's object, added if it has none.</summary>
        public static T GetOrCreateComponent<T>(this Component component) where T : Component
        {
            return component.gameObject.GetOrCreateComponent<T>();
        }
    }
}
