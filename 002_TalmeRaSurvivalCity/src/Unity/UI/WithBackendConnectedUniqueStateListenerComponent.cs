namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique with backend connected changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class WithBackendConnectedUniqueStateListenerComponent : Entitas.IComponent
    {
        public IWithBackendConnectedUniqueStateListener listener;
    }
}
