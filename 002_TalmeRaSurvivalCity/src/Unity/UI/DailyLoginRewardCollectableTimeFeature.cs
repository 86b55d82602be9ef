/*
 * Groups the two systems that maintain the countdown shown until the next daily login reward can
 * be collected.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DailyLoginRewardCollectableTimeFeature : Feature
    {
        public DailyLoginRewardCollectableTimeFeature(
            CoreContext coreContext,
            UIContext uiContext,
            IUtcTimeService utcTimeService)
        {
            // Removal is registered before the tick update, so within one run a countdown is
            // removed before any new value is written.
            Add(new RemoveDailyLoginRewardTimeUntilCollectableOnDailyLoginCollectableTimeRemovedSystem(coreContext, uiContext));
            Add(new UpdateDailyLoginRewardTimeUntilCollectableSystem(coreContext, uiContext, utcTimeService));
        }
    }
}
