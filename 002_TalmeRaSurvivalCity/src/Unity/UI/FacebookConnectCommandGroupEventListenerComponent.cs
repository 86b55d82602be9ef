namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a facebook connect command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FacebookConnectCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFacebookConnectCommandGroupEventListener listener;
    }
}
