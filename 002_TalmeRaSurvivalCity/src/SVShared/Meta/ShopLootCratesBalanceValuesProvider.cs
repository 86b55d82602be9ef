/*
 * Implements IShopLootCratesBalanceValuesProvider as a plain holder: the constructor stores its
 * argument and the property returns it.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ShopLootCratesBalanceValuesProvider : IShopLootCratesBalanceValuesProvider
    {
        /// <summary>
        /// Not readonly, but no member other than the constructor assigns it, so each read sees the
        /// value supplied at construction.
        /// </summary>
        private ShopLootCratesBalanceValues shopLootCratesBalanceValues;

        public ShopLootCratesBalanceValuesProvider(ShopLootCratesBalanceValues shopLootCratesBalanceValues)
        {
            this.shopLootCratesBalanceValues = shopLootCratesBalanceValues;
        }

        public ShopLootCratesBalanceValues ShopLootCratesBalanceValues
        {
            get
            {
                return shopLootCratesBalanceValues;
            }
        }
    }
}
