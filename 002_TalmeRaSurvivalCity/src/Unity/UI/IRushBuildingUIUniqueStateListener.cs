/*
 * Single callback contract delivering the new boolean rush building UI flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IRushBuildingUIUniqueStateListener
    {
        void IsRushBuildingUIChanged(bool newValue);
    }
}
