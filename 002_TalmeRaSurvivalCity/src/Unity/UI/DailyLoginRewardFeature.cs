/*
 * Assembles the daily login reward UI logic into one feature whose sub-features run in the order
 * added: window-open setup, reaction to core changes, index-driven flagging, then the collectable
 * countdown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DailyLoginRewardFeature : Feature
    {
        public DailyLoginRewardFeature(UIContext uiContext,
            MetaContext metaContext,
            CoreContext coreContext,
            IDailyLoginFactory dailyLoginFactory,
            IBalanceValueDataService balanceValueDataService,
            IUtcTimeService utcTimeService,
            IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            // Setup comes first, so the items and current index created on window open are in
            // place before the flag systems, added later, handle the new index in the same run.
            Add(new DailyLoginRewardOnWindowOpenFeature(uiContext, metaContext, coreContext, dailyLoginFactory, balanceValueDataService, rewardBagBalanceValuesService));
            Add(new DailyLoginRewardOnCoreChangedFeature(uiContext, coreContext));
            Add(new DailyLoginRewardOnCurrentIndexFeature(uiContext, coreContext));
            Add(new DailyLoginRewardCollectableTimeFeature(coreContext, uiContext, utcTimeService));
        }
    }
}
