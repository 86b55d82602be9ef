/*
 * Sets up the daily offer for a numbered slot from meta, core and UTC time data and returns the
 * resulting UI entity.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IDailyOfferFactory
	{
		UIEntity SetDailyOffer(UIContext uiContext, MetaContext metaContext, CoreContext coreContext, IUtcTimeService utcTimeService, int slotNumber, IRewardBagBalanceValuesService rewardBagBalanceValuesService);
	}
}
