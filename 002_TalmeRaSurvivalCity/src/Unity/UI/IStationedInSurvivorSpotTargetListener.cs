/*
 * Target listener for stationed-in-spot: add and remove callbacks receive the core entity id and
 * the StationedInSurvivorSpotComponent.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStationedInSurvivorSpotTargetListener
    {
        void StationedInSurvivorSpotAdded(CoreEntityId entityId, StationedInSurvivorSpotComponent component);
        void StationedInSurvivorSpotRemoved(CoreEntityId entityId, StationedInSurvivorSpotComponent component);
    }
}
