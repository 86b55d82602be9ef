// Stand-in for the engine's assets and their loading (UnityEngine TextAsset, Resources,
// ResourceRequest, AsyncOperation): no asset ships here, so every load finds nothing.
using System;

namespace UnityEngine
{
    /// <summary>A text file asset.</summary>
    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; }
    }

    /// <summary>An operation that runs over frames; here each is done when it is made.</summary>
    public class AsyncOperation
    {
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
    }

    /// <summary>The answer of Resources.LoadAsync.</summary>
    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get { return null; } }
    }

    /// <summary>Loads assets from the game's Resources folders; there are none here.</summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object { return null; }
        public static T[] LoadAll<T>(string path) where T : Object { return Array.Empty<T>(); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return new ResourceRequest(); }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Array.Empty<T>(); }
    }
}
