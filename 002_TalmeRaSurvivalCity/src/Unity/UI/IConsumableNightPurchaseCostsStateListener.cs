/*
 * Callbacks for consumable night-purchase costs: the new Costs on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableNightPurchaseCostsStateListener {
        void ConsumableNightPurchaseCostsChanged(Costs newValue);
        void ConsumableNightPurchaseCostsRemoved();
    }
}
