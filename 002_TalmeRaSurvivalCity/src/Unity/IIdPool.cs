/*
 * Pools T instances keyed by AssetPath; TryGet overloads add a position, rotation or parent, and
 * Return gives an instance back.
 */
using UnityEngine;
using Transform = UnityEngine.Transform;
using Vector3 = UnityEngine.Vector3;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IIdPool<T>
    {
        T TryGet(AssetPath id);
        T TryGet(AssetPath id, Vector3 position);
        T TryGet(AssetPath id, Vector3 position, Quaternion rotation);
        T TryGet(AssetPath id, Transform parent);

        void Return(T instance);
    }
}
