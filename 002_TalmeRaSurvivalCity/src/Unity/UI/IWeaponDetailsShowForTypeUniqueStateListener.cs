/*
 * Declares two callbacks: one receives the WeaponType to show, and the other takes no arguments on
 * removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponDetailsShowForTypeUniqueStateListener
    {
        void WeaponDetailsShowForTypeChanged(WeaponType newType);
        void WeaponDetailsShowForTypeRemoved();
    }
}
