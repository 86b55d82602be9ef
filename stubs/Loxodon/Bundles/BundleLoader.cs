// Working replacement for Loxodon Framework's bundle loader: loads one bundle through the routine
// that a concrete loader supplies, counts its uses and unloads it when the last use is released.
using System;
using System.Collections;
using System.Diagnostics;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Execution;
using UnityEngine;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// The loader is the bundle itself: each load adds a use, each Dispose releases one, and the
    /// last release cleans it up. The dependencies are loaded first.
    /// </summary>
    public abstract class BundleLoader : IBundle
    {
        private readonly BundleLoader[] dependencies;
        private readonly BundleManager manager;
        private ProgressResult<float, AssetBundle> loadResult;
        private float secondsUntilLoad;

        protected BundleLoader(Uri uri, BundleInfo bundleInfo, BundleLoader[] dependencies, BundleManager manager)
        {
            BundleInfo = bundleInfo;
            this.dependencies = dependencies ?? new BundleLoader[0];
            this.manager = manager;
        }

        public BundleInfo BundleInfo { get; private set; }

        public string Name
        {
            get { return BundleInfo.Name; }
        }

        /// <summary>
        /// The running or finished load of the engine's bundle; null before a load and after a
        /// clean-up.
        /// </summary>
        public IProgressResult<float, AssetBundle> LoadResult
        {
            get { return loadResult; }
        }

        public bool IsDone
        {
            get { return loadResult != null && loadResult.IsDone; }
        }

        public int RefCount { get; private set; }

        public int LoadCount { get; private set; }

        public int CleanUpCount { get; private set; }

        /// <summary>
        /// How long the last load took, in seconds.
        /// </summary>
        public float SecondsUntilLoad
        {
            get { return secondsUntilLoad; }
        }

        /// <summary>
        /// Reports the progress, then completes with the engine's bundle or the exception.
        /// </summary>
        protected abstract IEnumerator DoLoadAssetBundle(IProgressPromise<float, AssetBundle> promise);

        /// <summary>
        /// Adds a use and starts the load if none runs; the result completes with this bundle.
        /// </summary>
        internal IProgressResult<float, IBundle> Load()
        {
            RefCount++;
            if (loadResult == null)
            {
                LoadCount++;
                loadResult = new ProgressResult<float, AssetBundle>(true);
                var watch = Stopwatch.StartNew();
                var promise = loadResult;
                promise.Callbackable().OnCallback(r => secondsUntilLoad = (float)watch.Elapsed.TotalSeconds);
                CoroutineLoop.Start(DoLoad(promise), null, e =>
                {
                    if (e != null)
                        promise.SetException(e);
                });
            }

            var result = new ProgressResult<float, IBundle>(false);
            var load = loadResult;
            result.UpdateProgress(load.Progress);
            load.Callbackable().OnProgressCallback(result.UpdateProgress);
            load.Callbackable().OnCallback(r =>
            {
                if (r.Exception != null)
                    result.SetException(r.Exception);
                else
                    result.SetResult(this);
            });
            return result;
        }

        private IEnumerator DoLoad(ProgressResult<float, AssetBundle> promise)
        {
            foreach (var dependency in dependencies)
            {
                var dependencyLoad = dependency.Load();
                while (!dependencyLoad.IsDone)
                    yield return null;
                if (dependencyLoad.Exception != null)
                {
                    promise.SetException(dependencyLoad.Exception);
                    yield break;
                }
            }

            yield return DoLoadAssetBundle(promise);
        }

        /// <summary>
        /// Forgets the load, so the next use loads the bundle again, and releases the dependencies.
        /// </summary>
        public void CleanUp()
        {
            if (loadResult == null)
                return;

            loadResult.Cancel();
            loadResult = null;
            RefCount = 0;
            CleanUpCount++;
            foreach (var dependency in dependencies)
                dependency.Dispose();
            if (manager != null)
                manager.Remove(this);
        }

        /// <summary>
        /// Releases one use; the last one cleans the bundle up.
        /// </summary>
        public void Dispose()
        {
            if (RefCount <= 0)
                return;

            RefCount--;
            if (RefCount == 0)
                CleanUp();
        }
    }
}
