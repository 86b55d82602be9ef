/*
 * Bundles the catch-up system that replays existing goods messages to new listeners with the
 * system that forwards live additions and removals.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuyGoodsMessageGroupEventListenerSystems : Entitas.Systems {
        public BuyGoodsMessageGroupEventListenerSystems(UIContext uiContext2, UIContext uIContext) {
			Add(new NotifyBuyGoodsMessageGroupEventListenerSystem(uiContext2, uIContext));
			Add(new BuyGoodsMessageGroupEventListenerSystem(uIContext, uiContext2));
        }
    }
}
