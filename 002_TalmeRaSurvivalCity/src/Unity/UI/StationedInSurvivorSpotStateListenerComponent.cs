using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the stationed in survivor spot state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class StationedInSurvivorSpotStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IStationedInSurvivorSpotStateListener listener;
    }
}
