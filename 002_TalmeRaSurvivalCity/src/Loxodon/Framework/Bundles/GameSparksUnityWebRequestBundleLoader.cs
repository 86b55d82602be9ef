/*
 * Loads an AssetBundle over UnityWebRequest from a plain path and reports download progress and
 * the outcome through a progress promise. Encrypted bundles are rejected at once. The request
 * passes the bundle's hash and CRC, so Unity can use its bundle cache and check the data.
 */
using System;
using System.Collections;
using Loxodon.Framework.Asynchronous;
using UnityEngine;
using UnityEngine.Networking;

namespace Loxodon.Framework.Bundles
{
	public class GameSparksUnityWebRequestBundleLoader : BundleLoader
	{
		private readonly string path;
		public GameSparksUnityWebRequestBundleLoader(string path, Uri uri, BundleInfo bundleInfo, BundleLoader[] dependencies, BundleManager manager)
			: base(uri, bundleInfo, dependencies, manager)
		{
			this.path = path;
		}

		protected override IEnumerator DoLoadAssetBundle(IProgressPromise<float, AssetBundle> promise)
		{
			// Encrypted bundles fail before any request is made, with progress reset to 0.
			if (this.BundleInfo.IsEncrypted)
			{
				promise.UpdateProgress(0);
				promise.SetException(new NotSupportedException(string.Format("The data of the AssetBundle named '{0}' is encrypted,use the CryptographBundleLoader to load,please.", this.BundleInfo.Name)));
				yield break;
			}
			
			using (UnityWebRequest www = UnityWebRequestAssetBundle.GetAssetBundle(path, this.BundleInfo.Hash, this.BundleInfo.CRC))
			{
				www.SendWebRequest();
				// Polls once per frame and forwards the download fraction until the request
				// finishes.
				while (!www.isDone)
				{
					promise.UpdateProgress(www.downloadProgress);
					yield return null;
				}

				if (!string.IsNullOrEmpty(www.error))
				{
					promise.SetException(new Exception(string.Format("Failed to load the AssetBundle '{0}' at the address '{1}'.Error:{2}", this.BundleInfo.Name, path, www.error)));
					yield break;
				}
				
				DownloadHandlerAssetBundle handler = (DownloadHandlerAssetBundle)www.downloadHandler;
				AssetBundle assetBundle = handler.assetBundle;
				// A request can succeed without yielding a bundle, so a null bundle is reported as
				// a failure too.
				if (assetBundle == null)
				{
					promise.SetException(new Exception(string.Format("Failed to load the AssetBundle '{0}' at the address '{1}'.", this.BundleInfo.Name, path)));
					yield break;
				}

				promise.UpdateProgress(1);
				promise.SetResult(assetBundle);
			}
		}
	}
}
