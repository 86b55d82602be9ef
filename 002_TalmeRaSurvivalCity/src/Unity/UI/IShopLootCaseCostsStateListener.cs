/*
 * Listener pair: change passes the new loot case Costs value; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopLootCaseCostsStateListener
    {
        void ShopLootCaseCostsChanged(Costs newValue);
        void ShopLootCaseCostsRemoved();
    }
}
