/*
 * Groups the loot-case-costs change broadcaster with the system that brings newly added listeners
 * up to date.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShopLootCaseCostsStateListenerSystems : Systems
	{
		public ShopLootCaseCostsStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyShopLootCaseCostsStateListenerOnChangeSystem(uIContext, uiContext2));
	        // The contexts are swapped to match this constructor's parameter order.
	        Add(new CallShopLootCaseCostsStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
