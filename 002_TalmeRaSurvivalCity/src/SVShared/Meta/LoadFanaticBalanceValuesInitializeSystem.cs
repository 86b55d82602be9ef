/*
 * Passes the fanatic special attack multiplier, jump attack distance and jump hit delay from the
 * provider into a unique meta-context component.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadFanaticBalanceValuesInitializeSystem : IInitializeSystem
	{
		readonly MetaContext metaContext;
		readonly IFanaticBalanceValuesProvider fanaticBalanceValuesProvider;

		public LoadFanaticBalanceValuesInitializeSystem(MetaContext metaContext, IFanaticBalanceValuesProvider fanaticBalanceValuesProvider)
		{
			this.metaContext = metaContext;
			this.fanaticBalanceValuesProvider = fanaticBalanceValuesProvider;
		}

		public void Initialize()
		{
			// Each value is read straight from the provider at call time, and the argument order
			// must match the setter's parameter order: multiplier, distance, then delay.
			this.metaContext.SetFanaticBalanceValues(
				fanaticBalanceValuesProvider.FanaticBalanceValues.specialAttackDamageMultiplier,
				fanaticBalanceValuesProvider.FanaticBalanceValues.distanceForJumpAttack,
				fanaticBalanceValuesProvider.FanaticBalanceValues.delayForJumpAttackHitTicks);
		}
	}
}
