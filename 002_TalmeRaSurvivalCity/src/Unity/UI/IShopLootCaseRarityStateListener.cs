/*
 * Listener pair: change passes the new RarityType of a loot case; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopLootCaseRarityStateListener
    {
        void ShopLootCaseRarityChanged(RarityType newValue);
        void ShopLootCaseRarityRemoved();
    }
}
