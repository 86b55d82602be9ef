/*
 * Declares one callback that receives the new boolean flag; there is no removal callback.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponDetailsWeaponPartsMenuUniqueStateListener
    {
        void IsWeaponDetailsWeaponPartsMenuChanged(bool newValue);
    }
}
