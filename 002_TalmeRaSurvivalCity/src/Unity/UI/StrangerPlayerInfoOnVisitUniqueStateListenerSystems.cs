/*
 * Pairs the stranger-player-info notifier with its initializer. The initializer receives the
 * contexts in reverse order because its constructor takes the listener context first, so both
 * systems use the same contexts for the same roles.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StrangerPlayerInfoOnVisitUniqueStateListenerSystems : Systems
    {
        public StrangerPlayerInfoOnVisitUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2) 
        {
	        Add(new NotifyStrangerPlayerInfoOnVisitUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        Add(new CallStrangerPlayerInfoOnVisitUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
