namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding survivor in spot swapped action change as a group.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorInSpotSwappedActionGroupEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorInSpotSwappedActionGroupEventListener listener;
    }
}
