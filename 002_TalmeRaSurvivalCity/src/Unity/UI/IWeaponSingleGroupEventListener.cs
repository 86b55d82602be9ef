/*
 * Declares added and removed callbacks that receive only the WeaponComponent, with no entity id,
 * so implementers must identify the weapon from the component alone.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponSingleGroupEventListener
    {
        void WeaponAdded(WeaponComponent component);
        void WeaponRemoved(WeaponComponent component);
    }
}
