// Working replacement for Loxodon Framework's bundle manager: finds each bundle in the manifest,
// has the loader builder make its loader, and keeps the bundles in use.
using System;
using System.Collections.Generic;
using Loxodon.Framework.Asynchronous;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// One loader per bundle name, made on the first load and dropped when it is cleaned up.
    /// </summary>
    public class BundleManager : IBundleManager
    {
        private readonly ILoaderBuilder loaderBuilder;
        private readonly Dictionary<string, IBundle> bundles = new Dictionary<string, IBundle>();

        public BundleManager(BundleManifest manifest, ILoaderBuilder loaderBuilder)
        {
            BundleManifest = manifest;
            this.loaderBuilder = loaderBuilder;
        }

        public BundleManifest BundleManifest { get; private set; }

        public IDictionary<string, IBundle> Bundles
        {
            get { return bundles; }
        }

        /// <summary>
        /// A name missing from the manifest gives a result that ends with the exception.
        /// </summary>
        public IProgressResult<float, IBundle> LoadBundle(string bundleName)
        {
            var loader = GetOrCreateLoader(bundleName);
            if (loader == null)
            {
                var failed = new ProgressResult<float, IBundle>();
                failed.SetException(new ArgumentException(string.Format("The bundle '{0}' is not in the manifest.", bundleName)));
                return failed;
            }

            return loader.Load();
        }

        public IBundle GetBundle(string bundleName)
        {
            IBundle bundle;
            if (bundleName == null || !bundles.TryGetValue(bundleName, out bundle))
                return null;

            var loader = bundle as BundleLoader;
            return loader == null || loader.IsDone && loader.LoadResult.Exception == null ? bundle : null;
        }

        private BundleLoader GetOrCreateLoader(string bundleName)
        {
            IBundle bundle;
            if (bundleName != null && bundles.TryGetValue(bundleName, out bundle) && bundle is BundleLoader existing)
                return existing;

            var info = BundleManifest != null ? BundleManifest.GetBundleInfo(bundleName) : null;
            if (info == null || loaderBuilder == null)
                return null;

            var loader = loaderBuilder.Create(this, info, new BundleLoader[0]);
            bundles[bundleName] = loader;
            return loader;
        }

        internal void Remove(BundleLoader loader)
        {
            IBundle bundle;
            if (bundles.TryGetValue(loader.Name, out bundle) && bundle == loader)
                bundles.Remove(loader.Name);
        }
    }
}
