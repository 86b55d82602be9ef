/*
 * Groups the shop-loot-case change broadcaster with the system that brings newly added listeners
 * up to date.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShopLootCaseStateListenerSystems : Systems
	{
		public ShopLootCaseStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyShopLootCaseStateListenerOnChangeSystem(uIContext, uiContext2));
	        // The contexts are swapped to match this constructor's parameter order.
	        Add(new CallShopLootCaseStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
