/*
 * Reads three angry-mode values from the provider once, when Initialize runs, and stores them on
 * the meta context. The provider must already hold its values by then.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadAngryBalanceValuesInitializeSystem : IInitializeSystem
	{
		private MetaContext context;
		private IAngryBalanceValuesProvider angryBalanceValuesProvider;

		public LoadAngryBalanceValuesInitializeSystem(MetaContext metaContext, IAngryBalanceValuesProvider angryBalanceValuesProvider)
		{
			context = metaContext;
			this.angryBalanceValuesProvider = angryBalanceValuesProvider;
		}

		public void Initialize()
		{
			var angryModewalkSpeedDelayInTicks = angryBalanceValuesProvider.AngryBalanceValues.angryModewalkSpeedDelayInTicks;
			var angryModeWalkspeedMultiplier = angryBalanceValuesProvider.AngryBalanceValues.angryModeWalkspeedMultiplier;
			var getAngryOnHitPossibility = angryBalanceValuesProvider.AngryBalanceValues.getAngryOnHitPossibility;

			// The setter takes the values in a different order from the reads: hit chance, walk
			// speed multiplier, then the delay in ticks.
			context.SetAngryBalanceValues(getAngryOnHitPossibility, angryModeWalkspeedMultiplier, angryModewalkSpeedDelayInTicks);
		}
	}
}
