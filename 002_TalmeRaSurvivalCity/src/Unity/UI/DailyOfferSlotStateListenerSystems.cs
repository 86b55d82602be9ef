/*
 * Pairs the system that reports slot changes with the one that replays the current slot to new
 * listeners, passing the two contexts to each in swapped order.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DailyOfferSlotStateListenerSystems : Entitas.Systems
    {
        public DailyOfferSlotStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
			Add(new NotifyDailyOfferSlotStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyOfferSlotStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
