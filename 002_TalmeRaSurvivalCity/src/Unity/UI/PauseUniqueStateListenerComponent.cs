namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique pause changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class PauseUniqueStateListenerComponent : Entitas.IComponent
    {
        public IPauseUniqueStateListener listener;
    }
}
