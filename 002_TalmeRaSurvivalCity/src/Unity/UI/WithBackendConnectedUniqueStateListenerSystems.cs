/*
 * Bundles a change system and a new-listener system for the backend-connected flag. State comes
 * from the first context and listeners from the second, hence the flipped argument order.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WithBackendConnectedUniqueStateListenerSystems : Systems
    {
        public WithBackendConnectedUniqueStateListenerSystems(
            UIContext uIContext,
            UIContext uiContext2)
        {
            Add(new NotifyWithBackendConnectedUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallWithBackendConnectedUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
