// Working replacement for Loxodon Framework's bundle info and manifest, as the game compiles
// against them. The game starts its bundle manager with an empty manifest and nothing makes a
// bundle info, so every look-up in the manifest finds nothing.
using UnityEngine;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// The name, file, version hash and checksum of a bundle, which the game's loader and
    /// GetDownloadableMessage read. No bundle info is ever made here.
    /// </summary>
    public class BundleInfo
    {
        public string Name { get; }

        public string Filename { get; }

        public Hash128 Hash { get; }

        public uint CRC { get; }

        public bool IsEncrypted { get; }
    }

    /// <summary>
    /// The bundles there are, by name: none, as the game makes it empty.
    /// </summary>
    public class BundleManifest
    {
        /// <summary>
        /// Null, as the manifest lists no bundle.
        /// </summary>
        public BundleInfo GetBundleInfo(string bundleName)
        {
            return null;
        }
    }
}
