/*
 * Implements IShopLootCratesLevelsBalanceValuesProvider by storing the
 * ShopLootCratesLevelsBalanceValues passed in and exposing them through a getter-only property.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ShopLootCratesLevelsBalanceValuesProvider : IShopLootCratesLevelsBalanceValuesProvider
    {
        private ShopLootCratesLevelsBalanceValues shopLootCratesLevelsBalanceValues;

        public ShopLootCratesLevelsBalanceValuesProvider(ShopLootCratesLevelsBalanceValues shopLootCratesLevelsBalanceValues)
        {
            this.shopLootCratesLevelsBalanceValues = shopLootCratesLevelsBalanceValues;
        }

        /// <summary>
        /// Has no setter, so callers cannot replace the stored value; each read returns what the
        /// constructor received.
        /// </summary>
        public ShopLootCratesLevelsBalanceValues ShopLootCratesLevelsBalanceValues
        {
            get
            {
                return shopLootCratesLevelsBalanceValues;
            }
        }
    }
}
