// Working replacement for Loxodon Framework's bundle loader: the base of the game's
// GameSparksUnityWebRequestBundleLoader, with the members the game's loader and BundleDebugTab
// use. No loader is ever made here (the bundle manager's manifest is empty, so every bundle load
// fails before a loader is needed), so this base loads nothing: it has no load result and its
// counters stay zero.
using System;
using System.Collections;
using Loxodon.Framework.Asynchronous;
using UnityEngine;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// A bundle that a concrete loader fetches through DoLoadAssetBundle; never loaded here.
    /// </summary>
    public abstract class BundleLoader : IBundle
    {
        protected BundleLoader(Uri uri, BundleInfo bundleInfo, BundleLoader[] dependencies, BundleManager manager)
        {
            BundleInfo = bundleInfo;
        }

        public BundleInfo BundleInfo { get; }

        public string Name
        {
            get { return BundleInfo.Name; }
        }

        /// <summary>
        /// The load of the engine's bundle: null, as nothing is loaded.
        /// </summary>
        public IProgressResult<float, AssetBundle> LoadResult
        {
            get { return null; }
        }

        public bool IsDone
        {
            get { return false; }
        }

        public int RefCount
        {
            get { return 0; }
        }

        public int LoadCount
        {
            get { return 0; }
        }

        public int CleanUpCount
        {
            get { return 0; }
        }

        public float SecondsUntilLoad
        {
            get { return 0f; }
        }

        /// <summary>
        /// Reports the progress, then completes with the engine's bundle or the exception.
        /// </summary>
        protected abstract IEnumerator DoLoadAssetBundle(IProgressPromise<float, AssetBundle> promise);

        /// <summary>
        /// Nothing to forget, as nothing is loaded.
        /// </summary>
        public void CleanUp()
        {
        }

        /// <summary>
        /// Nothing to release, as nothing is loaded.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
