namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a start survivors response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class StartSurvivorsResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartSurvivorsResponseCommandGroupEventListener listener;
    }
}
