/*
 * Single callback contract delivering the new boolean weapon drag flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener
    {
        void IsSurvivorDetailsWeaponBarWeaponIsDragChanged(bool newValue);
    }
}
