/*
 * Single callback contract delivering the new boolean stranger village flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStrangerVillageUniqueStateListener
    {
        void IsStrangerVillageChanged(bool newValue);
    }
}
