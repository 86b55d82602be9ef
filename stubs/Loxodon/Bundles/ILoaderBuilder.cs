// Working replacement for Loxodon Framework's loader builder interface: makes the loader of a
// bundle, as the game's GameSparksUnityWebRequestBundleLoaderBuilder does. The stand-in bundle
// manager takes one but, with its empty manifest, never asks it for a loader.
using System;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// Makes the loader for one bundle.
    /// </summary>
    public interface ILoaderBuilder
    {
        Uri BaseUri { get; set; }

        BundleLoader Create(BundleManager manager, BundleInfo bundleInfo, BundleLoader[] dependencies);
    }
}
