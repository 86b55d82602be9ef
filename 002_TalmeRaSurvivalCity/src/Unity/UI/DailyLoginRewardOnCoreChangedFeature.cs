/*
 * Recomputes the window's current reward index when the player's outstanding reward flag or
 * rewarded count changes. Both systems write the same index with the same formula.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DailyLoginRewardOnCoreChangedFeature : Feature
    {
        public DailyLoginRewardOnCoreChangedFeature(UIContext uiContext, CoreContext coreContext)
        {
            Add(new UpdateDailyLoginCurrentIndexOnAddedOrRemovedOutstandingRewardSystem(coreContext, uiContext));
            Add(new ChangeDailyLoginRewardCurrentIndexOnDailyLoginNumberOfTimesRewardedSystem(coreContext, uiContext));
        }
    }
}
