namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when survivor spot is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorSpotEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorSpotEventListener listener;
    }
}
