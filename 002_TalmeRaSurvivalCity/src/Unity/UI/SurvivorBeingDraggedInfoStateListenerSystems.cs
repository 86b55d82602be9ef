/*
 * Combines the notifier that calls per-id drag listeners on changes with
 * CallSurvivorBeingDraggedInfoStateListenerInitializeSystem, which is given the two contexts in
 * the opposite order.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorBeingDraggedInfoStateListenerSystems : Systems
    {
        public SurvivorBeingDraggedInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2) 
        {
	        Add(new NotifySurvivorBeingDraggedInfoStateListenerOnChangeSystem(uIContext, uiContext2));
	        Add(new CallSurvivorBeingDraggedInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
