/*
 * Listener pair: change passes the new integer morale stat; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorMoraleStatStateListener
    {
        void SurvivorMoraleStatChanged(int newValue);
        void SurvivorMoraleStatRemoved();
    }
}
