/*
 * Groups the notify and initialize systems for unlocked survivor info listeners, passing the two
 * contexts in the order its sibling composites use.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UnlockedSurvivorInfoStateListenerSystems : Systems 
    {
        public UnlockedSurvivorInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyUnlockedSurvivorInfoStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallUnlockedSurvivorInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
