/*
 * Callbacks for a daily offer slot: the new slot number on change, nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyOfferSlotStateListener {
        void DailyOfferSlotChanged(int newSlotNumber);
        void DailyOfferSlotRemoved();
    }
}
