/*
 * Wraps the one system that creates one meta-context entity per gold package when this feature
 * initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class GoldPackageBalanceValuesFeature : Feature
	{
		public GoldPackageBalanceValuesFeature(MetaContext metaContext, IGoldPackagesBalanceValuesProvider GoldPackagesBalanceValuesProvider)
		{
			Add(
				new LoadGoldPackageBalanceValuesInitializeSystem(metaContext, GoldPackagesBalanceValuesProvider)
			);
		}
	}
}
