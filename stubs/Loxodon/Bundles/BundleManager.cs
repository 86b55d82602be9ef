// Working replacement for Loxodon Framework's bundle manager: the game gives it an empty
// manifest, so no bundle is ever in use and every bundle load ends with the exception that the
// bundle is not in the manifest.
using System;
using System.Collections.Generic;
using Loxodon.Framework.Asynchronous;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// Holds the manifest (GetDownloadableMessage reads it) and an always empty set of bundles in
    /// use (BundleDebugTab lists it). The loader builder is taken and not needed.
    /// </summary>
    public class BundleManager : IBundleManager
    {
        private readonly Dictionary<string, IBundle> bundles = new Dictionary<string, IBundle>();

        public BundleManager(BundleManifest manifest, ILoaderBuilder loaderBuilder)
        {
            BundleManifest = manifest;
        }

        public BundleManifest BundleManifest { get; private set; }

        public IDictionary<string, IBundle> Bundles
        {
            get { return bundles; }
        }

        /// <summary>
        /// A result that has already ended with the exception that the bundle is not in the
        /// manifest.
        /// </summary>
        public IProgressResult<float, IBundle> LoadBundle(string bundleName)
        {
            var failed = new ProgressResult<float, IBundle>();
            failed.SetException(new ArgumentException(string.Format("The bundle '{0}' is not in the manifest.", bundleName)));
            return failed;
        }

        /// <summary>
        /// Null, as no bundle is ever loaded.
        /// </summary>
        public IBundle GetBundle(string bundleName)
        {
            return null;
        }
    }
}
