/*
 * Loads and unloads asset bundles, either singly by id or in day and night sets, with each load
 * returning a float progress result. Night setup covers loading the night bundles, loading the
 * bundles specific to one night, and preparing pools for that night. Day has matching general and
 * context-specific loads. The initial load takes village and player configuration together with
 * random number, night and wave loader services.
 */
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IBundleLoaderService
	{
		IProgressResult<float> Load(string bundleId);

		void Unload(string bundleId);

		IProgressResult<float> LoadNightBundles();

		void UnloadDayBundles();

		IProgressResult<float> LoadSpecificNightBundles(MetaContext metaContext, NightInfo nightInfo);

		IProgressResult<float> LoadDayBundles();

		void UnloadNightBundles();

		IProgressResult<float> LoadSpecificDayBundles(MetaContext metaContext, CoreContext coreContext);

		IProgressResult<float> PrepareNightPools(CoreContext coreContext, MetaContext metaContext, NightInfo nightInfo);

		IProgressResult<float> LoadInitialBundles(VillageConfig villageConfig, PlayerConfig playerConfig, MetaContext metaContext, IRandomNumberService randomNumberService, INightLoader nightLoader, INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService);

		IProgressResult<float> LoadAssetBundle(string bundleId);
	}
}
