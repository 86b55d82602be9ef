/*
 * Builds GameSparksUnityWebRequestBundleLoader instances, taking each bundle's download address
 * from the downloadables config.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace Loxodon.Framework.Bundles
{
	public class GameSparksUnityWebRequestBundleLoaderBuilder : ILoaderBuilder
	{
		private readonly SVShared.DownloadablesConfig downloadablesConfig;

		public GameSparksUnityWebRequestBundleLoaderBuilder(SVShared.DownloadablesConfig downloadableConfig)
		{
			this.downloadablesConfig = downloadableConfig;
		}

		/// <summary>
		/// The base URI is not used: reads return null and writes are discarded.
		/// </summary>
		public Uri BaseUri
		{
			get { return null; }
			set {}
		}

		/// <summary>
		/// Looks up the bundle's filename in the downloadables map. When the filename is not
		/// listed, the loader gets an empty path. The Uri argument is always null.
		/// </summary>
		public BundleLoader Create(BundleManager manager, BundleInfo bundleInfo, BundleLoader[] dependencies)
		{
			string filePath = string.Empty;
			SVShared.DownloadableConfig downloadableConfig;
			if (downloadablesConfig.downloadables.TryGetValue(bundleInfo.Filename, out downloadableConfig))
				filePath = downloadableConfig.url;
			Uri uri = null;
			return new GameSparksUnityWebRequestBundleLoader(filePath, uri, bundleInfo, dependencies, manager);
		}
	}
}
