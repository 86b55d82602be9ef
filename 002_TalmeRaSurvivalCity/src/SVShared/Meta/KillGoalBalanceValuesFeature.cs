/*
 * Wraps the one system that stores the kill goal values as a unique meta-context component during
 * initialization.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class KillGoalBalanceValuesFeature : Feature
	{
		public KillGoalBalanceValuesFeature(MetaContext metaContext, IKillGoalBalanceValuesProvider killGoalBalanceValuesProvider)
		{
			Add(
				new LoadKillGoalBalanceValuesInitializeSystem(metaContext, killGoalBalanceValuesProvider)
			);
		}
	}
}
