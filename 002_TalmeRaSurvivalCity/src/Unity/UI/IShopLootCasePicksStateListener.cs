/*
 * Listener pair: change passes the new integer pick count; removal has no arguments.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopLootCasePicksStateListener
    {
        void ShopLootCasePicksChanged(int newValue);
        void ShopLootCasePicksRemoved();
    }
}
