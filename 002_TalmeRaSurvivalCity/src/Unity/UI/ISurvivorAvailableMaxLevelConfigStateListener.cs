/*
 * Single callback contract delivering the new boolean max level config flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorAvailableMaxLevelConfigStateListener
    {
        void IsSurvivorAvailableMaxLevelConfigChanged(bool newValue);
    }
}
