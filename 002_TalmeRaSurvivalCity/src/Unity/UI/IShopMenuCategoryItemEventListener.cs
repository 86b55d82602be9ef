/*
 * Single callback passing the collection of UI entity ids on a shop menu category item add or
 * remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopMenuCategoryItemEventListener
    {
        void ShopMenuCategoryItemAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
