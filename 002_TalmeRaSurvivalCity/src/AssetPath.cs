using System;
using System.IO;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// Where an asset lives and under which path and name it is loaded. A struct, so an unset path
    /// has the location None and loads nothing.
    /// </summary>
    [Serializable]
    public struct AssetPath
    {
        public enum Location
        {
            None = 0,
            /// <summary>Another name for None.</summary>
            NoLocation = None,
            Resources,
            AssetBundle,
            StreamingAssets
        }

        public string path;
        public string name;
        public Location location;

        /// <summary>
        /// The name is the last part of the path, for example "Wave1" for
        /// "Assets/Scripts/Balancing/Wave1".
        /// </summary>
        public AssetPath(string path, Location location)
            : this(path, GetName(path), location)
        {
        }

        public AssetPath(string path, string name, Location location)
        {
            this.path = path;
            this.name = name;
            this.location = location;
        }

        /// <summary>
        /// A path into the asset bundles, the only location that still loads without an error.
        /// </summary>
        public static AssetPath FromPath(string path)
        {
            return new AssetPath(path, Location.AssetBundle);
        }

        /// <summary>
        /// The path without a leading "Assets/", as the bundle resources expect it; for example
        /// "Assets/Scripts/Balancing/Wave1" gives "Scripts/Balancing/Wave1".
        /// </summary>
        public string PathWithinAssets
        {
            get
            {
                const string assetsFolder = "Assets/";
                if (path != null && path.StartsWith(assetsFolder, StringComparison.Ordinal))
                {
                    return path.Substring(assetsFolder.Length);
                }
                return path;
            }
        }

        /// <summary>
        /// The path below the Resources folder without the file extension, as the engine's
        /// Resources calls expect it; for example "Assets/Resources/Views/Bar.prefab" gives
        /// "Views/Bar".
        /// </summary>
        public string ResourcePath
        {
            get
            {
                if (path == null)
                {
                    return null;
                }
                const string resourcesFolder = "Resources/";
                var resourcePath = path;
                var index = resourcePath.LastIndexOf("/" + resourcesFolder, StringComparison.Ordinal);
                if (index >= 0)
                {
                    resourcePath = resourcePath.Substring(index + 1 + resourcesFolder.Length);
                }
                else if (resourcePath.StartsWith(resourcesFolder, StringComparison.Ordinal))
                {
                    resourcePath = resourcePath.Substring(resourcesFolder.Length);
                }
                var extension = Path.GetExtension(resourcePath);
                if (!string.IsNullOrEmpty(extension))
                {
                    resourcePath = resourcePath.Substring(0, resourcePath.Length - extension.Length);
                }
                return resourcePath;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} '{1}' ({2})", name, path, location);
        }

        private static string GetName(string path)
        {
            return string.IsNullOrEmpty(path) ? path : Path.GetFileName(path);
        }
    }
}
