/*
 * Runs the LoadingProcessCompleted change notifier first, then the initializer that serves
 * listeners on registration. Both systems receive the same two contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadingProcessCompletedUniqueStateListenerSystems : Systems
    {
        public LoadingProcessCompletedUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyLoadingProcessCompletedUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallLoadingProcessCompletedUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
