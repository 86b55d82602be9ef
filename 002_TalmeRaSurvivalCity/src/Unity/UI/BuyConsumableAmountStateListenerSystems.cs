/*
 * Groups the consumable amount listener systems: one pushes each amount change to listeners by
 * target id, the other gives newly added listeners the current amount.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class BuyConsumableAmountStateListenerSystems : Systems {
    public BuyConsumableAmountStateListenerSystems(
            global::UIContext uIContext, global::UIContext uiContext2) {
        Add(new NotifyBuyConsumableAmountStateListenerOnChangeSystem(uIContext, uiContext2));
        Add(new CallBuyConsumableAmountStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
