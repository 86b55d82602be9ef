/*
 * Listener pair: change passes the new SurvivorSpotStates value; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSpotStateStateListener
    {
        void SurvivorSpotStateChanged(SurvivorSpotStates newValue);
        void SurvivorSpotStateRemoved();
    }
}
