namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique social connect switch accounts UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SocialConnectSwitchAccountsUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISocialConnectSwitchAccountsUIUniqueStateListener listener;
    }
}
