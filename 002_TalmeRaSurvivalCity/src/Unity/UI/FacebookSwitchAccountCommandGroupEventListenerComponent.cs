namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a facebook switch account command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FacebookSwitchAccountCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFacebookSwitchAccountCommandGroupEventListener listener;
    }
}
