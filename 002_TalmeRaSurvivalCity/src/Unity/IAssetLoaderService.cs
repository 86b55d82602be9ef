/*
 * Asset loading contract built over a resources object. It offers synchronous OrNull lookups by
 * path, a synchronous load of every asset of a type at a path, and asynchronous loads that report
 * float progress, one of which also takes a callback for when the asset is ready.
 */
using System;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Bundles;
using TalmeRa.SurvivalCity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IAssetLoaderService
	{
		IResources AssetResources
		{
			get;
		}

		GameObject GetObjectOrNull(AssetPath assetPath);

		/// <summary>
		/// Constrained to UnityEngine.Object, so only engine object types can be requested.
		/// </summary>
		T GetObjectOrNull<T>(AssetPath assetPath) where T : UnityEngine.Object;

		T[] GetObjectsAtPath<T>(AssetPath assetPath) where T : UnityEngine.Object;

		IProgressResult<float, T> GetAssetAsync<T>(AssetPath assetPath) where T : UnityEngine.Object;

		IProgressResult<float, T> GetAssetAsync<T>(AssetPath assetPath, Action<T> onAssetReady) where T : UnityEngine.Object;

		IProgressResult<float, T[]> GetAssetsAtPathAsync<T>(AssetPath assetPath) where T : UnityEngine.Object;
	}
}
