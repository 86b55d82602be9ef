/*
 * Listener pair: change passes the spot's core entity id; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStationedInSurvivorSpotStateListener
    {
        void StationedInSurvivorSpotChanged(CoreEntityId newSpotId);
        void StationedInSurvivorSpotRemoved();
    }
}
