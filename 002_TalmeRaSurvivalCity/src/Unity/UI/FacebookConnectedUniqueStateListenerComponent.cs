namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique facebook connected changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class FacebookConnectedUniqueStateListenerComponent : Entitas.IComponent
    {
        public IFacebookConnectedUniqueStateListener listener;
    }
}
