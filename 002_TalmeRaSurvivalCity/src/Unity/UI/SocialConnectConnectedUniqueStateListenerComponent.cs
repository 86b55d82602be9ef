namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique social connect connected changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SocialConnectConnectedUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISocialConnectConnectedUniqueStateListener listener;
    }
}
