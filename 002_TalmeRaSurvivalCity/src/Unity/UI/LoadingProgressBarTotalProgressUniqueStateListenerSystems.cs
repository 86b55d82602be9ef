/*
 * Adds the LoadingProgressBarTotalProgress notifier first and the initializer second. The
 * initializer receives the two contexts in reverse order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadingProgressBarTotalProgressUniqueStateListenerSystems : Systems
    {
        public LoadingProgressBarTotalProgressUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyLoadingProgressBarTotalProgressUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallLoadingProgressBarTotalProgressUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
