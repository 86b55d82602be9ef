/*
 * Declares one callback for both additions and removals; it receives the affected UIEntityId
 * collection, and its signature does not distinguish which change happened.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponDetailsTypeCategoryMenuItemUIEventListener
    {
        void WeaponDetailsTypeCategoryMenuItemUIAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
