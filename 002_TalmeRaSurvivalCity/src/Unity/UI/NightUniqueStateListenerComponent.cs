namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique night changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class NightUniqueStateListenerComponent : Entitas.IComponent
    {
        public INightUniqueStateListener listener;
    }
}
