/*
 * Callbacks for a currency shop item: the new order int on change, nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICurrencyShopItemStateListener {
        void CurrencyShopItemChanged(int newOrder);
        void CurrencyShopItemRemoved();
    }
}
