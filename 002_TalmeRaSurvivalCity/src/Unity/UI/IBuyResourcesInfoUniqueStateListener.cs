/*
 * Callbacks for the unique buy-resources info: the newly required CurrencyConfig on change,
 * nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IBuyResourcesInfoUniqueStateListener {
        void BuyResourcesInfoChanged(CurrencyConfig newRequiredCurrency);
        void BuyResourcesInfoRemoved();
    }
}
