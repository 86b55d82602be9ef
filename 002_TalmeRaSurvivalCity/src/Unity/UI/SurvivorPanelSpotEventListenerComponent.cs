namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when survivor panel spot is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorPanelSpotEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorPanelSpotEventListener listener;
    }
}
