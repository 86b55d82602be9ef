/*
 * Stores the provider's night restart values object as a unique component of the meta context
 * during initialization.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadNightRestartBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		INightRestartBalanceValuesProvider nightRestartBalanceValuesProvider;

		public LoadNightRestartBalanceValuesInitializeSystem(MetaContext metaContext, INightRestartBalanceValuesProvider nightRestartBalanceValuesProvider)
		{
			context = metaContext;
			this.nightRestartBalanceValuesProvider = nightRestartBalanceValuesProvider;
		}

		public void Initialize()
		{
			// The whole object is passed as one argument rather than split into fields.
			context.SetNightRestartBalanceValues(nightRestartBalanceValuesProvider.NightRestartBalanceValues);
		}
	}
}
