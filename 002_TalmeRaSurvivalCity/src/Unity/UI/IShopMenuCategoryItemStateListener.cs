/*
 * Listener pair: change passes the new ShopMenuCategoryItemType; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopMenuCategoryItemStateListener
    {
        void ShopMenuCategoryItemChanged(ShopMenuCategoryItemType newType);
        void ShopMenuCategoryItemRemoved();
    }
}
