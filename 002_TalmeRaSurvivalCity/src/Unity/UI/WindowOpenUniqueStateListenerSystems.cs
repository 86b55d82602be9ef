/*
 * Pairs the change system and the new-listener system for the window-open flag. The arguments are
 * swapped for the second because state sits in the first context and listeners in the second.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WindowOpenUniqueStateListenerSystems : Systems
    {
        public WindowOpenUniqueStateListenerSystems(
            UIContext uIContext,
            UIContext uiContext2)
        {
            Add(new NotifyWindowOpenUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallWindowOpenUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
