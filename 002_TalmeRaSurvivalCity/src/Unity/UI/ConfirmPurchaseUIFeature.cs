/*
 * Wraps the single system that opens the confirm-purchase UI once its info entity appears.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class ConfirmPurchaseUIFeature : Feature {
		public ConfirmPurchaseUIFeature(UIContext uiContext) {
            Add(new CreateConfirmPurchaseUIOnConfirmPurchaseUIInfoSystem(uiContext));
		}
	}
}
