namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a facebook disconnect command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FacebookDisconnectCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFacebookDisconnectCommandGroupEventListener listener;
    }
}
