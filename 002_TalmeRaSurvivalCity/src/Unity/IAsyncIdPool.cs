/*
 * Pool of objects fetched asynchronously by asset path, optionally placed at a position, given a
 * rotation, or put under a parent transform. Each fetch returns a progress result, and objects are
 * handed back through Return as an async result. IsInitialized reports whether the pool is ready.
 */
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IAsyncIdPool<T>
	{
		IProgressResult<float, T> TryGetAsync(AssetPath assetPath);

		IProgressResult<float, T> TryGetAsync(AssetPath assetPath, Vector3 position);

		IProgressResult<float, T> TryGetAsync(AssetPath assetPath, Vector3 position, Quaternion rotation);

		IProgressResult<float, T> TryGetAsync(AssetPath assetPath, Transform parent);

		void Return(IAsyncResult<T> instance);

		bool IsInitialized
		{
			get;
		}
	}
}
