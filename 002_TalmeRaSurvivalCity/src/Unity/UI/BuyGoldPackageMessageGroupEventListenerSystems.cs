/*
 * Groups two gold package message listener systems, passing the two contexts in the parameter
 * order that each constructor expects.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class BuyGoldPackageMessageGroupEventListenerSystems : Systems {
    public BuyGoldPackageMessageGroupEventListenerSystems(
            UIContext uiContext2, UIContext uIContext) {

        // Replays every existing message to each newly added group listener.
        Add(new NotifyBuyGoldPackageMessageGroupEventListenerSystem(uiContext2, uIContext));
        Add(new BuyGoldPackageMessageGroupEventListenerSystem(uIContext, uiContext2));

		}
	}
}
