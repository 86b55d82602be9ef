namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique player changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class PlayerUniqueStateListenerComponent : Entitas.IComponent
    {
        public IPlayerUniqueStateListener listener;
    }
}
