/*
 * Turns the provider's daily login reward array into meta-context entities, one per reward, each
 * tagged with its array position.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadDailyLoginBalanceValuesInitializeSystem : IInitializeSystem
	{
		readonly MetaContext metaContext;
		readonly IDailyLoginBalanceValuesProvider dailyLoginBalanceValuesProvider;

		public LoadDailyLoginBalanceValuesInitializeSystem(MetaContext metaContext, IDailyLoginBalanceValuesProvider dailyLoginBalanceValuesProvider)
		{
			this.metaContext = metaContext;
			this.dailyLoginBalanceValuesProvider = dailyLoginBalanceValuesProvider;
		}

		public void Initialize()
		{
			var dailyLoginRewards = dailyLoginBalanceValuesProvider.DailyLoginBalanceValues.rewards;

			for (int i = 0; i < dailyLoginRewards.Length; i++)
			{
				// The loop index is stored with each reward, so a three-reward array yields
				// entities with indices 0, 1 and 2, and an empty array creates none.
				this.metaContext
					.CreateEntity()
					.AddDailyLoginBalanceValues(i, dailyLoginRewards[i]);
			}
		}
	}
}
