/*
 * Bundles the eight daily offer systems in their run order. Three of them receive the offer
 * factory, the UTC time service and the reward bag service. The other five get only the core and
 * UI contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DailyOfferFeature : Feature
    {
        public DailyOfferFeature(
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext,
            TalmeRa.SurvivalCity.SVShared.IUtcTimeService utcTimeService,
            IDailyOfferFactory dailyOfferFactory,
            TalmeRa.SurvivalCity.Unity.IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            // Entitas features execute systems in the order added, so this order decides which
            // system sees a change first within a frame.
            Add(new TalmeRa.SurvivalCity.Unity.UI.UpdateDailyOfferForNewBalanceValuesSystem(metaContext, uiContext, coreContext, utcTimeService, dailyOfferFactory, rewardBagBalanceValuesService));
            Add(new TalmeRa.SurvivalCity.Unity.UI.UpdateExpiredDailyOffersSystem(coreContext, uiContext, metaContext, utcTimeService, dailyOfferFactory, rewardBagBalanceValuesService));
            Add(new TalmeRa.SurvivalCity.Unity.UI.UpdateRedeemedForNewDailyOffersSystem(uiContext, coreContext));
            Add(new TalmeRa.SurvivalCity.Unity.UI.UpdateRedeemedForNewLastClaimedSlotOffersSystem(coreContext, uiContext));
            // This system only collects offers whose DailyOffer component is added or replaced.
            // Offers changed by the system registered after it are therefore evaluated on the next
            // run.
            Add(new TalmeRa.SurvivalCity.Unity.UI.UpdateAvailabilityForNewDailyOffersSystem(uiContext, coreContext));
            Add(new TalmeRa.SurvivalCity.Unity.UI.UpdateAvailabilityOfSurvivorDailyOffersForRemovedSurvivorSystem(coreContext, uiContext));
            Add(new TalmeRa.SurvivalCity.Unity.UI.UpdateAvailabilityOfSurvivorDailyOffersForNewSurvivorsSystem(coreContext, uiContext));
            Add(new TalmeRa.SurvivalCity.Unity.UI.UpdateDailyOfferForNewPlayerLevelSystem(coreContext, metaContext, uiContext, utcTimeService, dailyOfferFactory, rewardBagBalanceValuesService));
        }
    }
}
