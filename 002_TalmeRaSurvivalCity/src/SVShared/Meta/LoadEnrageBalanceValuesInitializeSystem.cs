/*
 * Reads the enrage delay and the two multipliers from the provider and stores them together as one
 * unique meta-context component.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadEnrageBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		IEnrageBalanceValuesProvider enrageBalanceValuesProvider;

		public LoadEnrageBalanceValuesInitializeSystem(MetaContext metaContext, IEnrageBalanceValuesProvider enrageBalanceValuesProvider)
		{
			context = metaContext;
			this.enrageBalanceValuesProvider = enrageBalanceValuesProvider;
		}

		public void Initialize()
		{
			// Each value is read separately and then passed as one setter call, so the three
			// values always land on the same unique component rather than on an ordinary entity.
			int delayTicks = enrageBalanceValuesProvider.EnrageBalanceValues.delayTicks;
			float walkSpeedMultiplier = enrageBalanceValuesProvider.EnrageBalanceValues.walkSpeedMultiplier;
			float weaponCooldownMultiplier = enrageBalanceValuesProvider.EnrageBalanceValues.weaponCooldownMultiplier;
			context.SetEnrageBalanceValues(delayTicks, walkSpeedMultiplier, weaponCooldownMultiplier);
		}
	}
}
