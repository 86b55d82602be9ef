// Stand-in for the engine's web requests (UnityEngine.Networking UnityWebRequest,
// UnityWebRequestAssetBundle, DownloadHandler, DownloadHandlerAssetBundle): nothing goes out to a
// network here; every request ends at once with an error.
using System;

namespace UnityEngine.Networking
{
    /// <summary>A web request that fails at once: there is no network here.</summary>
    public class UnityWebRequest : IDisposable
    {
        public DownloadHandler downloadHandler { get; protected set; }
        public bool isDone { get; private set; }
        public float downloadProgress { get { return isDone ? 1f : 0f; } }
        public string error { get; private set; }

        public AsyncOperation SendWebRequest()
        {
            isDone = true;
            error = "No network in this build";
            return new AsyncOperation();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Makes requests for asset bundles.</summary>
    public static class UnityWebRequestAssetBundle
    {
        public static UnityWebRequest GetAssetBundle(string uri, Hash128 hash, uint crc)
        {
            return new UnityWebRequest();
        }
    }

    /// <summary>Receives a request's data.</summary>
    public class DownloadHandler
    {
    }

    /// <summary>Receives an asset bundle.</summary>
    public sealed class DownloadHandlerAssetBundle : DownloadHandler
    {
        public AssetBundle assetBundle { get { return null; } }
    }
}
