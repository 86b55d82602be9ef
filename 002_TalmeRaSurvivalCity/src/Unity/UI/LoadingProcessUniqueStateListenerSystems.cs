/*
 * Runs the LoadingProcess change notifier first, then the initializer that serves listeners on
 * registration. Both systems receive the same two contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadingProcessUniqueStateListenerSystems : Systems
    {
        public LoadingProcessUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyLoadingProcessUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallLoadingProcessUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
