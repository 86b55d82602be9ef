/*
 * Bundles the notifier and the initial-call system for the mercenaries UI flag, added with the
 * notifier first so both run in that order.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class ShopMenuMercenariesUIUniqueStateListenerSystems : Entitas.Systems {
	public ShopMenuMercenariesUIUniqueStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
		Add(new NotifyShopMenuMercenariesUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallShopMenuMercenariesUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
	}
}
}
