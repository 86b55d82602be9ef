namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a update player countdowns response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IUpdatePlayerCountdownsResponseCommandGroupEventListener listener;
    }
}
