/*
 * Implements IShopBalanceValuesProvider by holding the ShopBalanceValues given at construction and
 * handing back that stored value on each read.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ShopBalanceValuesProvider : IShopBalanceValuesProvider
    {
        /// <summary>
        /// Written only by the constructor.
        /// </summary>
        private ShopBalanceValues shopBalanceValues;

        public ShopBalanceValuesProvider(ShopBalanceValues shopBalanceValues)
        {
            this.shopBalanceValues = shopBalanceValues;
        }

        public ShopBalanceValues ShopBalanceValues
        {
            get
            {
                return shopBalanceValues;
            }
        }
    }
}
