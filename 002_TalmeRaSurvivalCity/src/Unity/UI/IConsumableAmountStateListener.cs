/*
 * Callbacks for a consumable amount: the new int on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableAmountStateListener {
        void ConsumableAmountChanged(int newValue);
        void ConsumableAmountRemoved();
    }
}
