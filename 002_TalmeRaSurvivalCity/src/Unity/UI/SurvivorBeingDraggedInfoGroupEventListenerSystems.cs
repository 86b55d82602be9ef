/*
 * Pairs the system that replays existing drag entities to new listeners with the system that
 * broadcasts later group changes. Both read listeners from uiContext2 and drag entities from
 * uIContext.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorBeingDraggedInfoGroupEventListenerSystems : Systems
    {
        public SurvivorBeingDraggedInfoGroupEventListenerSystems(UIContext uiContext2, UIContext uIContext) 
        {
	        Add(new NotifySurvivorBeingDraggedInfoGroupEventListenerSystem(uiContext2, uIContext));
	        Add(new SurvivorBeingDraggedInfoGroupEventListenerSystem(uIContext, uiContext2));
        }
    }
}
