/*
 * Receives the new boolean when the unique confirm-purchase UI flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmPurchaseUIUniqueStateListener {
        void IsConfirmPurchaseUIChanged(bool newValue);
    }
}
