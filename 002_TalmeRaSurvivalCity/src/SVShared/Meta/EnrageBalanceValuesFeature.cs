/*
 * Wraps the one system that stores enrage values as a unique meta-context component during
 * initialization.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class EnrageBalanceValuesFeature : Feature
	{
		public EnrageBalanceValuesFeature(MetaContext metaContext, IEnrageBalanceValuesProvider enrageBalanceValuesProvider)
		{
			Add(
				new LoadEnrageBalanceValuesInitializeSystem(metaContext, enrageBalanceValuesProvider));
		}
	}
}
