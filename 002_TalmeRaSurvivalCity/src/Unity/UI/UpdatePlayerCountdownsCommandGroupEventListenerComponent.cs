namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a update player countdowns command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class UpdatePlayerCountdownsCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IUpdatePlayerCountdownsCommandGroupEventListener listener;
    }
}
