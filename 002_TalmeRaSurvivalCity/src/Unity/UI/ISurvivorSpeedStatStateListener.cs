/*
 * Listener pair: change passes the new integer speed stat; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSpeedStatStateListener
    {
        void SurvivorSpeedStatChanged(int newValue);
        void SurvivorSpeedStatRemoved();
    }
}
