/*
 * Bundles the food-consumption notify system, which reports later changes, with the system that
 * sends the current value to newly registered listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FoodConsumptionUniqueStateListenerSystems : Systems
	{
		public FoodConsumptionUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2) 
		{
			this.Add(new NotifyFoodConsumptionUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
			this.Add(new CallFoodConsumptionUniqueStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
