/*
 * Callbacks for a consumable maximum amount: the new int on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableMaxAmountStateListener {
        void ConsumableMaxAmountChanged(int newValue);
        void ConsumableMaxAmountRemoved();
    }
}
