// Working replacement for Loxodon Framework's bundle info and manifest: what is known of each
// bundle before it is loaded, looked up by name.
using System.Collections.Generic;
using UnityEngine;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// The name, file, version hash and checksum of a bundle.
    /// </summary>
    public class BundleInfo
    {
        public BundleInfo(string name, string filename, Hash128 hash, uint crc, bool isEncrypted)
        {
            Name = name;
            Filename = filename;
            Hash = hash;
            CRC = crc;
            IsEncrypted = isEncrypted;
        }

        public string Name { get; private set; }

        public string Filename { get; private set; }

        public Hash128 Hash { get; private set; }

        public uint CRC { get; private set; }

        public bool IsEncrypted { get; private set; }
    }

    /// <summary>
    /// The bundles there are, by name.
    /// </summary>
    public class BundleManifest
    {
        private readonly Dictionary<string, BundleInfo> bundles = new Dictionary<string, BundleInfo>();

        public BundleManifest(params BundleInfo[] bundleInfos)
        {
            foreach (var info in bundleInfos)
                bundles[info.Name] = info;
        }

        /// <summary>
        /// Null for a name the manifest does not list.
        /// </summary>
        public BundleInfo GetBundleInfo(string bundleName)
        {
            BundleInfo info;
            return bundleName != null && bundles.TryGetValue(bundleName, out info) ? info : null;
        }
    }
}
