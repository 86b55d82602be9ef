// Working replacement for Loxodon Framework's resources interface: the asset and bundle loading
// that the game's AssetLoaderService and BundleLoaderService ask for.
using Loxodon.Framework.Asynchronous;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// Loads assets by path, at once or over frames, and bundles by name.
    /// </summary>
    public interface IResources
    {
        T LoadAsset<T>(string path) where T : UnityEngine.Object;

        T[] LoadAssetsAtPath<T>(string path) where T : UnityEngine.Object;

        IProgressResult<float, T> LoadAssetAsync<T>(string path) where T : UnityEngine.Object;

        IProgressResult<float, T[]> LoadAssetsAtPathAsync<T>(string path) where T : UnityEngine.Object;

        IProgressResult<float, IBundle> LoadBundle(string bundleName);

        IBundle GetBundle(string bundleName);
    }
}
