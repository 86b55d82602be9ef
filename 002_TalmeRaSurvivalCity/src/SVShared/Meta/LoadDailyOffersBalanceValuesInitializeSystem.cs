/*
 * Creates one meta-context entity per daily offer slot, copying each slot's key and its balance
 * values from the provider's collection.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadDailyOffersBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		readonly IDailyOffersBalanceValuesProvider dailyOffersBalanceValuesProvider;

		public LoadDailyOffersBalanceValuesInitializeSystem(MetaContext metaContext, IDailyOffersBalanceValuesProvider dailyOffersBalanceValuesProvider)
		{
			context = metaContext;
			this.dailyOffersBalanceValuesProvider = dailyOffersBalanceValuesProvider;
		}

		public void Initialize()
		{
			// Each key-value pair yields one entity, so the number of slot entities equals the
			// number of pairs, and an empty collection creates none.
			foreach (var offer in dailyOffersBalanceValuesProvider.DailyOffersBalanceValues.slotBalanceValues)
			{
				var entity = context.CreateEntity();
				var offerId = offer.Key;

				entity.AddDailyOfferSlotBalanceValues(offerId, offer.Value);
			}
		}
	}
}
