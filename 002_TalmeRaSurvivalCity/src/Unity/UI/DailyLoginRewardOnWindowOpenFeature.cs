/*
 * Runs on window open. Items are created before the current index, so the DailyLoginRewardIndex
 * group, whose size the index system divides by, already contains whatever the factory added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DailyLoginRewardOnWindowOpenFeature : Feature
    {
        public DailyLoginRewardOnWindowOpenFeature(UIContext uiContext, MetaContext metaContext, CoreContext coreContext, IDailyLoginFactory dailyLoginFactory, IBalanceValueDataService balanceValueDataService, IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            Add(new CreateDailyLoginRewardItemsOnWindowOpenSystem(uiContext, metaContext, dailyLoginFactory, balanceValueDataService, rewardBagBalanceValuesService));
            Add(new CreateDailyLoginRewardCurrentIndexOnWindowOpenSystem(uiContext, coreContext));
        }
    }
}
