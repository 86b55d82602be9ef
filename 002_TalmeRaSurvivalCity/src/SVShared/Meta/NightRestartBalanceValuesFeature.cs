/*
 * Wraps the one system that stores night restart values as a unique meta-context component during
 * initialization.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class NightRestartBalanceValuesFeature : Feature
	{
		public NightRestartBalanceValuesFeature(MetaContext metaContext, INightRestartBalanceValuesProvider nightRestartBalanceValuesProvider)
		{
			Add(
				new LoadNightRestartBalanceValuesInitializeSystem(metaContext, nightRestartBalanceValuesProvider)
			);
		}
	}
}
