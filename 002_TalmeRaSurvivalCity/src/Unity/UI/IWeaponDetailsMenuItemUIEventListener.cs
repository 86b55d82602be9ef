/*
 * Declares one callback for both additions and removals; it receives the UIEntityId collection
 * without saying which change occurred.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponDetailsMenuItemUIEventListener
    {
        void WeaponDetailsMenuItemUIAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
