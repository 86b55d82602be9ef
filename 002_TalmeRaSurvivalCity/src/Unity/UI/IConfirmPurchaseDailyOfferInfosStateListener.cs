/*
 * Callbacks for daily-offer purchase confirmation: the slot index, reward item and price on
 * change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmPurchaseDailyOfferInfosStateListener {
        void ConfirmPurchaseDailyOfferInfosChanged(int newSlotIndex, RewardBagBalanceValues newItem, Costs newPrice);
        void ConfirmPurchaseDailyOfferInfosRemoved();
    }
}
