/*
 * Combines change reporting for the unavailable flag with its replay on registration, so listeners
 * get both the current state and later updates.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DailyOfferUnavailableStateListenerSystems : Entitas.Systems
    {
        public DailyOfferUnavailableStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
			Add(new NotifyDailyOfferUnavailableStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyOfferUnavailableStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
