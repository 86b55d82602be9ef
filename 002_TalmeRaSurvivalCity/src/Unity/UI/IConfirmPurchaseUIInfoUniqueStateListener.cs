/*
 * Callbacks for the unique confirm-purchase UI info: the new ConfirmPurchaseItemType on change,
 * nothing on removal.
 */
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmPurchaseUIInfoUniqueStateListener {
        void ConfirmPurchaseUIInfoChanged(ConfirmPurchaseItemType newItemType);
        void ConfirmPurchaseUIInfoRemoved();
    }
}
