/*
 * Single callback contract delivering the new boolean stranger village UI flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStrangerVillageUIUniqueStateListener
    {
        void IsStrangerVillageUIChanged(bool newValue);
    }
}
