/*
 * Single callback passing a collection of UI entity ids, not core ones, on a loot case add or
 * remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopLootCaseEventListener
    {
        void ShopLootCaseAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
