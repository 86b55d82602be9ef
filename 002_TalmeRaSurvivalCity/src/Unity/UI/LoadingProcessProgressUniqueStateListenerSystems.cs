/*
 * Runs the loading progress change notifier first, then the initializer that serves listeners on
 * registration. Both systems receive the same two contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadingProcessProgressUniqueStateListenerSystems : Systems
    {
        public LoadingProcessProgressUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyLoadingProcessProgressUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallLoadingProcessProgressUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
