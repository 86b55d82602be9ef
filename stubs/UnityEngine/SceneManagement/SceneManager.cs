// Stand-in for the engine's scene loading (UnityEngine.SceneManagement SceneManager, LoadSceneMode):
// there are no scenes here; a load is done at once.
namespace UnityEngine.SceneManagement
{
    /// <summary>Whether a loaded scene replaces the open ones.</summary>
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    /// <summary>Loads and unloads scenes; each operation is done at once.</summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName, LoadSceneMode mode) { }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return new AsyncOperation(); }
    }
}
