/*
 * Creates one meta-context entity per gold package, keyed by the package's key and holding that
 * package's balance values.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadGoldPackageBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		IGoldPackagesBalanceValuesProvider goldPackagesBalanceValuesProvider;

		public LoadGoldPackageBalanceValuesInitializeSystem(
			MetaContext metaContext,
			IGoldPackagesBalanceValuesProvider GoldPackagesBalanceValuesProvider)
		{
			context = metaContext;
			goldPackagesBalanceValuesProvider = GoldPackagesBalanceValuesProvider;
		}

		public void Initialize()
		{
			foreach (var goldPackage in this.goldPackagesBalanceValuesProvider.GoldPackagesBalanceValues.goldPackages)
			{
				var goldPackageEntity = this.context.CreateEntity();

				// Only the balanceValues part of each package value is stored, so any other data
				// on that value is not carried into the entity.
				goldPackageEntity.AddGoldPackageBalanceValues(goldPackage.Key, goldPackage.Value.balanceValues);
			}
		}
	}
}
