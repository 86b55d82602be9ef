/*
 * Callbacks for a daily offer: the reward item and price on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyOfferStateListener {
        void DailyOfferChanged(RewardBagBalanceValues newItem, Costs newPrice);
        void DailyOfferRemoved();
    }
}
