using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for stationed in survivor spot changes aimed at one core entity.
    /// </summary>
    [global::UIAttribute]
    public class StationedInSurvivorSpotTargetListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IStationedInSurvivorSpotTargetListener listener;
    }
}
