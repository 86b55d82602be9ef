/*
 * Single callback contract delivering the new boolean selection flag of a shop category item.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopMenuCategoryItemIsSelectedStateListener
    {
        void IsShopMenuCategoryItemIsSelectedChanged(bool newValue);
    }
}
