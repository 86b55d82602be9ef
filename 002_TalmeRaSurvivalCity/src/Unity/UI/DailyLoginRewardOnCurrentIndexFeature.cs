/*
 * Derives each reward item's outstanding, collected and not-collectable flags from the window's
 * current reward index.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DailyLoginRewardOnCurrentIndexFeature : Feature
    {
        public DailyLoginRewardOnCurrentIndexFeature(UIContext uiContext, CoreContext coreContext)
        {
            Add(new FlagDailyLoginRewardIsOutstandingSystem(uiContext, coreContext));
            Add(new FlagDailyLoginRewardAlreadyCollectedSystem(uiContext));
            // Runs after the outstanding system because it reads the outstanding flag that system
            // sets on the current item.
            Add(new FlagDailyLoginRewardNotCollectableSystem(uiContext, coreContext));
        }
    }
}
