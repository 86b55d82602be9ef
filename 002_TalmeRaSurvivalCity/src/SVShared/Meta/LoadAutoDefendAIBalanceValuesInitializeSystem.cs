/*
 * Copies the provider's auto-defend AI balance values into the meta context once, when Initialize
 * runs. Unlike the angry-mode loader, it hands over the whole values object rather than separate
 * fields.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadAutoDefendAIBalanceValuesInitializeSystem : IInitializeSystem
	{
		private readonly MetaContext metaContext;
		private readonly IAutoDefendAIBalanceValuesProvider autoDefendAIBalanceValuesProvider;

		public LoadAutoDefendAIBalanceValuesInitializeSystem(MetaContext metaContext, IAutoDefendAIBalanceValuesProvider autoDefendAIBalanceValuesProvider)
		{
			this.metaContext = metaContext;
			this.autoDefendAIBalanceValuesProvider = autoDefendAIBalanceValuesProvider;
		}

		public void Initialize()
		{
			metaContext.SetAutoDefendAIBalanceValues(autoDefendAIBalanceValuesProvider.AutoDefendAIBalanceValues);
		}
	}
}
