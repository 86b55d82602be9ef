// Working replacement for Loxodon Framework's bundle resources: an asset path names a file that
// ships in the game's Assets folder (for example Scripts/Balancing/json/..., or with the leading
// Assets/), read as a text asset; bundles are loaded through the bundle manager.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Execution;
using UnityEngine;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// Reads assets from the game's shipped files: a path names a file, with or without its
    /// extension, or a folder whose files are all loaded. The files are text assets; an asset of
    /// another kind, or a path with no file, loads as null. Asynchronous loads end a frame later,
    /// with the asset or with the exception that reading it threw.
    /// </summary>
    public class BundleResources : IResources
    {
        public BundleResources(IBundleManager bundleManager)
        {
            BundleManager = bundleManager;
        }

        public IBundleManager BundleManager { get; private set; }

        public T LoadAsset<T>(string path) where T : UnityEngine.Object
        {
            var file = FindFile(path);
            return file != null ? Read<T>(file) : null;
        }

        /// <summary>
        /// Null when the folder does not ship; its files in name order otherwise.
        /// </summary>
        public T[] LoadAssetsAtPath<T>(string path) where T : UnityEngine.Object
        {
            var folder = GameFiles.Find(path, true);
            if (folder == null)
                return null;

            return Directory.GetFiles(folder)
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(Read<T>)
                .Where(asset => asset != null)
                .ToArray();
        }

        public IProgressResult<float, T> LoadAssetAsync<T>(string path) where T : UnityEngine.Object
        {
            return RunLoad(() => LoadAsset<T>(path));
        }

        public IProgressResult<float, T[]> LoadAssetsAtPathAsync<T>(string path) where T : UnityEngine.Object
        {
            return RunLoad(() => LoadAssetsAtPath<T>(path));
        }

        /// <summary>
        /// Without a bundle manager the result ends with an exception.
        /// </summary>
        public IProgressResult<float, IBundle> LoadBundle(string bundleName)
        {
            if (BundleManager != null)
                return BundleManager.LoadBundle(bundleName);

            var result = new ProgressResult<float, IBundle>();
            result.SetException(new InvalidOperationException("There is no bundle manager to load the bundle '" + bundleName + "'."));
            return result;
        }

        public IBundle GetBundle(string bundleName)
        {
            return BundleManager != null ? BundleManager.GetBundle(bundleName) : null;
        }

        private static ProgressResult<float, TResult> RunLoad<TResult>(Func<TResult> load)
        {
            var result = new ProgressResult<float, TResult>(true);
            CoroutineLoop.Start(DoLoad(result, load), () => result.IsCancelled, e =>
            {
                if (e != null)
                    result.SetException(e);
            });
            return result;
        }

        private static IEnumerator DoLoad<TResult>(ProgressResult<float, TResult> promise, Func<TResult> load)
        {
            promise.UpdateProgress(0f);
            yield return null;

            var asset = load();
            promise.UpdateProgress(1f);
            promise.SetResult(asset);
        }

        /// <summary>
        /// The file of the path itself, else the one file beside it whose name without extension
        /// is the path's last part.
        /// </summary>
        private static string FindFile(string path)
        {
            var file = GameFiles.Find(path, false);
            if (file != null)
                return file;

            var folderPath = Path.GetDirectoryName(path);
            var folder = GameFiles.Find(string.IsNullOrEmpty(folderPath) ? "Assets" : folderPath, true);
            if (folder == null)
                return null;

            var name = Path.GetFileName(path);
            return Directory.GetFiles(folder)
                .OrderBy(f => f, StringComparer.Ordinal)
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name);
        }

        private static T Read<T>(string file) where T : UnityEngine.Object
        {
            if (!typeof(T).IsAssignableFrom(typeof(TextAsset)))
                return null;

            var asset = new TextAsset(File.ReadAllText(file));
            asset.name = Path.GetFileNameWithoutExtension(file);
            return (T)(UnityEngine.Object)asset;
        }
    }

    /// <summary>
    /// Finds the game's shipped files by their path in the Assets folder (with or without the
    /// leading "Assets/"): below the working folder or one of its parents, or inside the game's
    /// source folder (002_*/src) there.
    /// </summary>
    internal static class GameFiles
    {
        private const string AssetsFolder = "Assets/";

        public static string Find(string path, bool folder)
        {
            if (string.IsNullOrEmpty(path))
                return null;

            path = path.Replace('\\', '/').TrimEnd('/');
            var relativePath = path.StartsWith(AssetsFolder, StringComparison.Ordinal) || path == "Assets" ? path : AssetsFolder + path;

            var dir = new DirectoryInfo(Directory.GetCurrentDirectory());
            while (dir != null)
            {
                var direct = Path.Combine(dir.FullName, relativePath);
                if (folder ? Directory.Exists(direct) : File.Exists(direct))
                    return direct;

                foreach (var game in dir.GetDirectories("002_*"))
                {
                    var inGame = Path.Combine(game.FullName, "src", relativePath);
                    if (folder ? Directory.Exists(inGame) : File.Exists(inGame))
                        return inGame;
                }

                dir = dir.Parent;
            }

            return null;
        }
    }
}
