/*
 * Runs the LoadingBundles change notifier first, then the initializer that serves listeners on
 * registration. Both systems receive the same two contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadingBundlesUniqueStateListenerSystems : Systems
    {
        public LoadingBundlesUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyLoadingBundlesUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallLoadingBundlesUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
