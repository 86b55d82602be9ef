/*
 * Single callback contract delivering the new boolean start survivor selection UI flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartSurvivorSelectionUIUniqueStateListener
    {
        void IsStartSurvivorSelectionUIChanged(bool newValue);
    }
}
