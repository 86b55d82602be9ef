/*
 * Stores the provider's kill goal values object as a unique component of the meta context during
 * initialization.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadKillGoalBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		IKillGoalBalanceValuesProvider killGoalBalanceValuesProvider;

		public LoadKillGoalBalanceValuesInitializeSystem(MetaContext metaContext, IKillGoalBalanceValuesProvider killGoalBalanceValuesProvider)
		{
			context = metaContext;
			this.killGoalBalanceValuesProvider = killGoalBalanceValuesProvider;
		}

		public void Initialize()
		{
			// The whole values object is passed as one argument rather than split into fields.
			context.SetKillGoalBalanceValues(killGoalBalanceValuesProvider.KillGoalBalanceValues);
		}
	}
}
