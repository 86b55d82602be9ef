/*
 * Wraps the one system that stores fanatic attack values as a unique meta-context component during
 * initialization.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class FanaticBalanceValuesFeature : Feature
	{
		public FanaticBalanceValuesFeature(MetaContext metaContext, IFanaticBalanceValuesProvider fanaticBalanceValuesProvider)
		{
			Add(
				new LoadFanaticBalanceValuesInitializeSystem(metaContext, fanaticBalanceValuesProvider)
			);
		}
	}
}
