namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when stationed in survivor spot is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class StationedInSurvivorSpotEventListenerComponent : Entitas.IComponent
    {
        public IStationedInSurvivorSpotEventListener listener;
    }
}
