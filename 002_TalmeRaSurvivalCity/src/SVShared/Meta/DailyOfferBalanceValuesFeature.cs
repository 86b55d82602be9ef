/*
 * Wraps the one system that loads daily offer slot values into the meta context, so that they load
 * when this feature initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class DailyOfferBalanceValuesFeature : Feature
	{
		public DailyOfferBalanceValuesFeature(MetaContext metaContext, IDailyOffersBalanceValuesProvider dailyOffersBalanceValuesProvider)
		{
			Add(
				new LoadDailyOffersBalanceValuesInitializeSystem(metaContext, dailyOffersBalanceValuesProvider)
			);
		}
	}
}
