/*
 * Turns the id-to-AssetPath lookups of AssetPathDictionary into asynchronous loads of T through
 * the global asset loader service. Each public method hides its base counterpart with new, so
 * calls made through a base-typed reference still return raw paths.
 */
using System.Collections.Generic;
using Loxodon.Framework.Asynchronous;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AnyObjectDictionary<T> : AssetPathDictionary where T : Object
    {
        private IProgressResult<float, T> GetObjectForPath(AssetPath path)
        {
            // Without a loader, every lookup yields null, even for keys that exist.
            if (Singletons.AssetLoaderService == null)
            {
                return null;
            }
            return Singletons.AssetLoaderService.GetAssetAsync<T>(path);
        }

        public new IProgressResult<float, T> GetObject(string id)
        {
            return GetObjectForPath(base.GetObject(id));
        }

        public new bool TryGetObject(string id, out IProgressResult<float, T> obj)
        {
            AssetPath path;
            // The return value reflects only the key lookup, fallback included, not whether a load
            // was started.
            var foundKey = base.TryGetObject(id, out path);
            obj = GetObjectForPath(path);
            return foundKey;
        }

        public new IProgressResult<float, T> GetObjectOrNull(string id)
        {
            var path = base.GetObjectOrNull(id);
            return GetObjectForPath(path);
        }

        public new void SetPrefab(string id, AssetPath path)
        {
            base.SetPrefab(id, path);
        }

        public new List<string> GetKeys()
        {
            return base.GetKeys();
        }
    }
}
