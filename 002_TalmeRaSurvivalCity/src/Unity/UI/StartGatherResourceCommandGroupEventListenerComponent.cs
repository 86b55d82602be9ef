namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a start gather resource command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class StartGatherResourceCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartGatherResourceCommandGroupEventListener listener;
    }
}
